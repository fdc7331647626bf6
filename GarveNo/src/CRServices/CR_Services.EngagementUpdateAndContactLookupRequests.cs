namespace GarveNo.CRServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Contact_DoGetLinked_Request : Crm_Secure_RequestBase {
        
        private string[] keysField;
        
        private string systemIdField;
        
        private int contactIdField;
        
        private string linkTypeField;
        
        public Crm_Contact_DoGetLinked_Request() {
            this.systemIdField = "";
            this.contactIdField = 0;
            this.linkTypeField = "";
        }
        
        public string[] Keys {
            get {
                return this.keysField;
            }
            set {
                this.keysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LinkType {
            get {
                return this.linkTypeField;
            }
            set {
                this.linkTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Contact_DoRemoveInheritedAddress_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int contactIdField;
        
        private bool removePreferredMailAddressField;
        
        private bool removePrimaryLocationAddressField;
        
        private bool removePreferredDeliveryAddressField;
        
        private bool performCommitField;
        
        public Crm_Contact_DoRemoveInheritedAddress_Request() {
            this.systemIdField = "";
            this.contactIdField = 0;
            this.removePreferredMailAddressField = false;
            this.removePrimaryLocationAddressField = false;
            this.removePreferredDeliveryAddressField = false;
            this.performCommitField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RemovePreferredMailAddress {
            get {
                return this.removePreferredMailAddressField;
            }
            set {
                this.removePreferredMailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RemovePrimaryLocationAddress {
            get {
                return this.removePrimaryLocationAddressField;
            }
            set {
                this.removePrimaryLocationAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RemovePreferredDeliveryAddress {
            get {
                return this.removePreferredDeliveryAddressField;
            }
            set {
                this.removePreferredDeliveryAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Contact_DoLookupReferenceNumbers_Request : Crm_Secure_RequestBase {
        
        private ContactReferenceNumberType[] contactReferenceNumbersField;
        
        private string systemIdField;
        
        public ContactReferenceNumberType[] ContactReferenceNumbers {
            get {
                return this.contactReferenceNumbersField;
            }
            set {
                this.contactReferenceNumbersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Contact_DoLookupIds_Request : Crm_Secure_RequestBase {
        
        private int[] contactIdsField;
        
        private string systemIdField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactIds", IsNullable=false)]
        public int[] ContactIds {
            get {
                return this.contactIdsField;
            }
            set {
                this.contactIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Engagement_DoUpdateStage_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private string stageCodeField;
        
        private bool performCommitField;
        
        public Crm_Engagement_DoUpdateStage_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.stageCodeField = "";
            this.performCommitField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StageCode {
            get {
                return this.stageCodeField;
            }
            set {
                this.stageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Engagement_DoReadContactInvolvements_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private string referenceNumberField;
        
        private string typeField;
        
        public Crm_Engagement_DoReadContactInvolvements_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.referenceNumberField = "";
            this.typeField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Engagement_DoDeleteContactInvolvement_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private int contactIdField;
        
        private bool performCommitField;
        
        public Crm_Engagement_DoDeleteContactInvolvement_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.contactIdField = 0;
            this.performCommitField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Engagement_DoUpdateContactInvolvement_Request : Crm_Secure_RequestBase {
        
        private CustomField[] customFieldsField;
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private int contactIdField;
        
        private string roleField;
        
        private bool performCommitField;
        
        public Crm_Engagement_DoUpdateContactInvolvement_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.contactIdField = 0;
            this.roleField = "";
            this.performCommitField = true;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomFields")]
        public CustomField[] CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Engagement_DoAddContactInvolvement_Request : Crm_Secure_RequestBase {
        
        private CustomField[] customFieldsField;
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private int contactIdField;
        
        private string roleField;
        
        private bool performCommitField;
        
        public Crm_Engagement_DoAddContactInvolvement_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.contactIdField = 0;
            this.roleField = "";
            this.performCommitField = true;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomFields")]
        public CustomField[] CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Engagement_DoUpdate_Request : Crm_Secure_RequestBase {
        
        private System.Nullable<int> contactIdField;
        
        private System.Nullable<int> refContactIdField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> forecastDateField;
        
        private System.Nullable<System.DateTime> completeDateField;
        
        private System.Nullable<decimal> totalStandardPriceField;
        
        private System.Nullable<decimal> totalDiscountAmountField;
        
        private System.Nullable<decimal> totalQuotedPriceField;
        
        private System.Nullable<System.DateTime> inactiveDateField;
        
        private System.Nullable<System.DateTime> deferredDateField;
        
        private System.Nullable<decimal> probabilityPercentField;
        
        private System.Nullable<System.DateTime> caseRaisedField;
        
        private System.Nullable<System.DateTime> caseRequiredField;
        
        private System.Nullable<int> caseClientRankingField;
        
        private System.Nullable<int> caseInternalRankingField;
        
        private System.Nullable<int> caseEstimatedEffortField;
        
        private System.Nullable<System.DateTime> caseExpectedCompletionField;
        
        private System.Nullable<int> sourceCampaignIdField;
        
        private System.Nullable<int> sourceEngagementIdField;
        
        private System.Nullable<int> parentEngagementIdField;
        
        private string parentReferenceNumberField;
        
        private ProductDetails[] productsField;
        
        private CustomField[] customFieldsField;
        
        private ProjectAddress projectAddressField;
        
        private GrantsHeaderData grantsHeaderDataField;
        
        private FundingDetailsHeaderData fundingDetailsHeaderDataField;
        
        private CampaignHeaderData campaignHeaderDataField;
        
        private Assessments assessmentsField;
        
        private Assessors assessorsField;
        
        private AssociatedContactLists associatedContactListsField;
        
        private AssociatedEngagements associatedEngagementsField;
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private string userIdField;
        
        private string notesField;
        
        private string titleField;
        
        private string sourceCodeField;
        
        private string regionTypeField;
        
        private string winLossField;
        
        private bool autoCalcTotalsField;
        
        private bool totalsOverridenField;
        
        private string currentStageField;
        
        private string activeCodeField;
        
        private string caseCategoryField;
        
        private string caseRefNumField;
        
        private string caseClientPriorityField;
        
        private string caseInternalPriorityField;
        
        private string caseWorkingNotesField;
        
        private string categoryField;
        
        private int versField;
        
        private string parentTypeField;
        
        private bool performCommitField;
        
        public Crm_Engagement_DoUpdate_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.autoCalcTotalsField = true;
            this.totalsOverridenField = false;
            this.versField = 0;
            this.performCommitField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RefContactId {
            get {
                return this.refContactIdField;
            }
            set {
                this.refContactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ForecastDate {
            get {
                return this.forecastDateField;
            }
            set {
                this.forecastDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CompleteDate {
            get {
                return this.completeDateField;
            }
            set {
                this.completeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalStandardPrice {
            get {
                return this.totalStandardPriceField;
            }
            set {
                this.totalStandardPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalDiscountAmount {
            get {
                return this.totalDiscountAmountField;
            }
            set {
                this.totalDiscountAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalQuotedPrice {
            get {
                return this.totalQuotedPriceField;
            }
            set {
                this.totalQuotedPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeferredDate {
            get {
                return this.deferredDateField;
            }
            set {
                this.deferredDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ProbabilityPercent {
            get {
                return this.probabilityPercentField;
            }
            set {
                this.probabilityPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CaseRaised {
            get {
                return this.caseRaisedField;
            }
            set {
                this.caseRaisedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CaseRequired {
            get {
                return this.caseRequiredField;
            }
            set {
                this.caseRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CaseClientRanking {
            get {
                return this.caseClientRankingField;
            }
            set {
                this.caseClientRankingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CaseInternalRanking {
            get {
                return this.caseInternalRankingField;
            }
            set {
                this.caseInternalRankingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CaseEstimatedEffort {
            get {
                return this.caseEstimatedEffortField;
            }
            set {
                this.caseEstimatedEffortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CaseExpectedCompletion {
            get {
                return this.caseExpectedCompletionField;
            }
            set {
                this.caseExpectedCompletionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SourceCampaignId {
            get {
                return this.sourceCampaignIdField;
            }
            set {
                this.sourceCampaignIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SourceEngagementId {
            get {
                return this.sourceEngagementIdField;
            }
            set {
                this.sourceEngagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ParentEngagementId {
            get {
                return this.parentEngagementIdField;
            }
            set {
                this.parentEngagementIdField = value;
            }
        }
        
        public string ParentReferenceNumber {
            get {
                return this.parentReferenceNumberField;
            }
            set {
                this.parentReferenceNumberField = value;
            }
        }
        
        public ProductDetails[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomFields")]
        public CustomField[] CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }
        
        public ProjectAddress ProjectAddress {
            get {
                return this.projectAddressField;
            }
            set {
                this.projectAddressField = value;
            }
        }
        
        public GrantsHeaderData GrantsHeaderData {
            get {
                return this.grantsHeaderDataField;
            }
            set {
                this.grantsHeaderDataField = value;
            }
        }
        
        public FundingDetailsHeaderData FundingDetailsHeaderData {
            get {
                return this.fundingDetailsHeaderDataField;
            }
            set {
                this.fundingDetailsHeaderDataField = value;
            }
        }
        
        public CampaignHeaderData CampaignHeaderData {
            get {
                return this.campaignHeaderDataField;
            }
            set {
                this.campaignHeaderDataField = value;
            }
        }
        
        public Assessments Assessments {
            get {
                return this.assessmentsField;
            }
            set {
                this.assessmentsField = value;
            }
        }
        
        public Assessors Assessors {
            get {
                return this.assessorsField;
            }
            set {
                this.assessorsField = value;
            }
        }
        
        public AssociatedContactLists AssociatedContactLists {
            get {
                return this.associatedContactListsField;
            }
            set {
                this.associatedContactListsField = value;
            }
        }
        
        public AssociatedEngagements AssociatedEngagements {
            get {
                return this.associatedEngagementsField;
            }
            set {
                this.associatedEngagementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceCode {
            get {
                return this.sourceCodeField;
            }
            set {
                this.sourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RegionType {
            get {
                return this.regionTypeField;
            }
            set {
                this.regionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WinLoss {
            get {
                return this.winLossField;
            }
            set {
                this.winLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AutoCalcTotals {
            get {
                return this.autoCalcTotalsField;
            }
            set {
                this.autoCalcTotalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TotalsOverriden {
            get {
                return this.totalsOverridenField;
            }
            set {
                this.totalsOverridenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrentStage {
            get {
                return this.currentStageField;
            }
            set {
                this.currentStageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActiveCode {
            get {
                return this.activeCodeField;
            }
            set {
                this.activeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CaseCategory {
            get {
                return this.caseCategoryField;
            }
            set {
                this.caseCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CaseRefNum {
            get {
                return this.caseRefNumField;
            }
            set {
                this.caseRefNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CaseClientPriority {
            get {
                return this.caseClientPriorityField;
            }
            set {
                this.caseClientPriorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CaseInternalPriority {
            get {
                return this.caseInternalPriorityField;
            }
            set {
                this.caseInternalPriorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CaseWorkingNotes {
            get {
                return this.caseWorkingNotesField;
            }
            set {
                this.caseWorkingNotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Vers {
            get {
                return this.versField;
            }
            set {
                this.versField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParentType {
            get {
                return this.parentTypeField;
            }
            set {
                this.parentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PerformCommit {
            get {
                return this.performCommitField;
            }
            set {
                this.performCommitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Contact_DoReadRelationships_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int contactIdField;
        
        private string referenceNumberField;
        
        private string typeField;
        
        private bool activeOnlyField;
        
        private string relationshipTypeField;
        
        private string contactTypeField;
        
        public Crm_Contact_DoReadRelationships_Request() {
            this.contactIdField = 0;
            this.referenceNumberField = "";
            this.typeField = "";
            this.activeOnlyField = true;
            this.relationshipTypeField = "";
            this.contactTypeField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RelationshipType {
            get {
                return this.relationshipTypeField;
            }
            set {
                this.relationshipTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContactType {
            get {
                return this.contactTypeField;
            }
            set {
                this.contactTypeField = value;
            }
        }
    }
}
