namespace GarveNo.CRServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public partial class Crm_Engagement_DoCreate_Request : Crm_Secure_RequestBase {
        
        private ProductDetails[] productsField;
        
        private CustomField[] customFieldsField;
        
        private GrantsHeaderData grantsHeaderDataField;
        
        private ProjectAddress projectAddressField;
        
        private FundingDetailsHeaderData fundingDetailsHeaderDataField;
        
        private CampaignHeaderData campaignHeaderDataField;
        
        private Assessments assessmentsField;
        
        private Assessors assessorsField;
        
        private AssociatedEngagements associatedEngagementsField;
        
        private AssociatedContactLists associatedContactListsField;
        
        private BulkActivitiyManagements bulkActivitiyManagementsField;
        
        private string systemIdField;
        
        private int contactIdField;
        
        private string engagementSubTypeField;
        
        private string userIdField;
        
        private string notesField;
        
        private string titleField;
        
        private string sourceCodeField;
        
        private int refContactIdField;
        
        private System.DateTime startDateField;
        
        private System.DateTime forecastDateField;
        
        private string regionTypeField;
        
        private bool autoCalcTotalsField;
        
        private bool totalsOverridenField;
        
        private decimal totalStandardPriceField;
        
        private decimal totalDiscountAmountField;
        
        private decimal totalQuotedPriceField;
        
        private string currentStageField;
        
        private string activeCodeField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime deferredDateField;
        
        private decimal probabilityPercentField;
        
        private string caseCategoryField;
        
        private System.DateTime caseRaisedField;
        
        private System.DateTime caseRequiredField;
        
        private string caseRefNumField;
        
        private string caseClientPriorityField;
        
        private int caseClientRankingField;
        
        private string caseInternalPriorityField;
        
        private int caseInternalRankingField;
        
        private string caseWorkingNotesField;
        
        private int caseEstimatedEffortField;
        
        private System.DateTime caseExpectedCompletionField;
        
        private int sourceCampaignIdField;
        
        private int sourceEngagementIdField;
        
        private string categoryField;
        
        private int parentEngagementIdField;
        
        private string parentReferenceNumberField;
        
        private string parentTypeField;
        
        private bool performCommitField;
        
        public Crm_Engagement_DoCreate_Request() {
            this.systemIdField = "";
            this.contactIdField = 0;
            this.engagementSubTypeField = "";
            this.userIdField = "";
            this.notesField = "";
            this.titleField = "";
            this.sourceCodeField = "";
            this.refContactIdField = 0;
            this.regionTypeField = "";
            this.autoCalcTotalsField = true;
            this.totalsOverridenField = false;
            this.totalStandardPriceField = 0M;
            this.totalDiscountAmountField = 0M;
            this.totalQuotedPriceField = 0M;
            this.currentStageField = "";
            this.activeCodeField = "ACTIVE";
            this.probabilityPercentField = 0M;
            this.caseCategoryField = "";
            this.caseRefNumField = "";
            this.caseClientPriorityField = "";
            this.caseClientRankingField = 0;
            this.caseInternalPriorityField = "";
            this.caseInternalRankingField = 0;
            this.caseWorkingNotesField = "";
            this.caseEstimatedEffortField = 0;
            this.sourceCampaignIdField = 0;
            this.sourceEngagementIdField = 0;
            this.categoryField = "";
            this.parentEngagementIdField = 0;
            this.parentReferenceNumberField = "";
            this.parentTypeField = "";
            this.performCommitField = true;
        }

        /// <remarks/>
        public ProductDetails[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomFields")]
        public CustomField[] CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }
        
        /// <remarks/>
        public GrantsHeaderData GrantsHeaderData {
            get {
                return this.grantsHeaderDataField;
            }
            set {
                this.grantsHeaderDataField = value;
            }
        }
        
        /// <remarks/>
        public ProjectAddress ProjectAddress {
            get {
                return this.projectAddressField;
            }
            set {
                this.projectAddressField = value;
            }
        }
        
        /// <remarks/>
        public FundingDetailsHeaderData FundingDetailsHeaderData {
            get {
                return this.fundingDetailsHeaderDataField;
            }
            set {
                this.fundingDetailsHeaderDataField = value;
            }
        }
        
        /// <remarks/>
        public CampaignHeaderData CampaignHeaderData {
            get {
                return this.campaignHeaderDataField;
            }
            set {
                this.campaignHeaderDataField = value;
            }
        }
        
        /// <remarks/>
        public Assessments Assessments {
            get {
                return this.assessmentsField;
            }
            set {
                this.assessmentsField = value;
            }
        }
        
        /// <remarks/>
        public Assessors Assessors {
            get {
                return this.assessorsField;
            }
            set {
                this.assessorsField = value;
            }
        }
        
        /// <remarks/>
        public AssociatedEngagements AssociatedEngagements {
            get {
                return this.associatedEngagementsField;
            }
            set {
                this.associatedEngagementsField = value;
            }
        }
        
        /// <remarks/>
        public AssociatedContactLists AssociatedContactLists {
            get {
                return this.associatedContactListsField;
            }
            set {
                this.associatedContactListsField = value;
            }
        }
        
        /// <remarks/>
        public BulkActivitiyManagements BulkActivitiyManagements {
            get {
                return this.bulkActivitiyManagementsField;
            }
            set {
                this.bulkActivitiyManagementsField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EngagementSubType {
            get {
                return this.engagementSubTypeField;
            }
            set {
                this.engagementSubTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SourceCode {
            get {
                return this.sourceCodeField;
            }
            set {
                this.sourceCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int RefContactId {
            get {
                return this.refContactIdField;
            }
            set {
                this.refContactIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ForecastDate {
            get {
                return this.forecastDateField;
            }
            set {
                this.forecastDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RegionType {
            get {
                return this.regionTypeField;
            }
            set {
                this.regionTypeField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal TotalStandardPrice {
            get {
                return this.totalStandardPriceField;
            }
            set {
                this.totalStandardPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal TotalDiscountAmount {
            get {
                return this.totalDiscountAmountField;
            }
            set {
                this.totalDiscountAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal TotalQuotedPrice {
            get {
                return this.totalQuotedPriceField;
            }
            set {
                this.totalQuotedPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CurrentStage {
            get {
                return this.currentStageField;
            }
            set {
                this.currentStageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("ACTIVE")]
        public string ActiveCode {
            get {
                return this.activeCodeField;
            }
            set {
                this.activeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DeferredDate {
            get {
                return this.deferredDateField;
            }
            set {
                this.deferredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal ProbabilityPercent {
            get {
                return this.probabilityPercentField;
            }
            set {
                this.probabilityPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CaseCategory {
            get {
                return this.caseCategoryField;
            }
            set {
                this.caseCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaseRaised {
            get {
                return this.caseRaisedField;
            }
            set {
                this.caseRaisedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaseRequired {
            get {
                return this.caseRequiredField;
            }
            set {
                this.caseRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CaseRefNum {
            get {
                return this.caseRefNumField;
            }
            set {
                this.caseRefNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CaseClientPriority {
            get {
                return this.caseClientPriorityField;
            }
            set {
                this.caseClientPriorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CaseClientRanking {
            get {
                return this.caseClientRankingField;
            }
            set {
                this.caseClientRankingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CaseInternalPriority {
            get {
                return this.caseInternalPriorityField;
            }
            set {
                this.caseInternalPriorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CaseInternalRanking {
            get {
                return this.caseInternalRankingField;
            }
            set {
                this.caseInternalRankingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CaseWorkingNotes {
            get {
                return this.caseWorkingNotesField;
            }
            set {
                this.caseWorkingNotesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CaseEstimatedEffort {
            get {
                return this.caseEstimatedEffortField;
            }
            set {
                this.caseEstimatedEffortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaseExpectedCompletion {
            get {
                return this.caseExpectedCompletionField;
            }
            set {
                this.caseExpectedCompletionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int SourceCampaignId {
            get {
                return this.sourceCampaignIdField;
            }
            set {
                this.sourceCampaignIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int SourceEngagementId {
            get {
                return this.sourceEngagementIdField;
            }
            set {
                this.sourceEngagementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ParentEngagementId {
            get {
                return this.parentEngagementIdField;
            }
            set {
                this.parentEngagementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ParentReferenceNumber {
            get {
                return this.parentReferenceNumberField;
            }
            set {
                this.parentReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ParentType {
            get {
                return this.parentTypeField;
            }
            set {
                this.parentTypeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public partial class Crm_Contact_DoValidateNew_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private string contactTypeField;
        
        private string contactNameField;
        
        private bool exactNameMatchField;
        
        private string mobilePhoneField;
        
        private string emailAddressField;
        
        private string taxTypeField;
        
        private string taxNumberField;
        
        private string companyTypeField;
        
        private string companyNumberField;
        
        private string businessPhoneField;
        
        private string faxField;
        
        public Crm_Contact_DoValidateNew_Request() {
            this.systemIdField = "";
            this.contactTypeField = "";
            this.contactNameField = "";
            this.exactNameMatchField = false;
            this.mobilePhoneField = "";
            this.emailAddressField = "";
            this.taxTypeField = "";
            this.taxNumberField = "";
            this.companyTypeField = "";
            this.companyNumberField = "";
            this.businessPhoneField = "";
            this.faxField = "";
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExactNameMatch {
            get {
                return this.exactNameMatchField;
            }
            set {
                this.exactNameMatchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("EmailAddress")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CompanyType {
            get {
                return this.companyTypeField;
            }
            set {
                this.companyTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CompanyNumber {
            get {
                return this.companyNumberField;
            }
            set {
                this.companyNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BusinessPhone {
            get {
                return this.businessPhoneField;
            }
            set {
                this.businessPhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Fax")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public partial class Crm_Engagement_DoReadDetails_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int engagementIdField;
        
        private string referenceNumberField;
        
        private string typeField;
        
        public Crm_Engagement_DoReadDetails_Request() {
            this.systemIdField = "";
            this.engagementIdField = 0;
            this.referenceNumberField = "";
            this.typeField = "";
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public partial class Crm_Contact_DoInheritAddressFromPrimary_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int contactIdField;
        
        private bool inheritPreferredMailAddressField;
        
        private bool inheritPrimaryLocationAddressField;
        
        private bool inheritPreferredDeliveryAddressField;
        
        private bool performCommitField;
        
        public Crm_Contact_DoInheritAddressFromPrimary_Request() {
            this.systemIdField = "";
            this.contactIdField = 0;
            this.inheritPreferredMailAddressField = false;
            this.inheritPrimaryLocationAddressField = false;
            this.inheritPreferredDeliveryAddressField = false;
            this.performCommitField = true;
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InheritPreferredMailAddress {
            get {
                return this.inheritPreferredMailAddressField;
            }
            set {
                this.inheritPreferredMailAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InheritPrimaryLocationAddress {
            get {
                return this.inheritPrimaryLocationAddressField;
            }
            set {
                this.inheritPrimaryLocationAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InheritPreferredDeliveryAddress {
            get {
                return this.inheritPreferredDeliveryAddressField;
            }
            set {
                this.inheritPreferredDeliveryAddressField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public partial class Crm_Contact_DoReadRelationship_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int parentContactIdField;
        
        private int childContactIdField;
        
        private string parentContactReferenceNumberField;
        
        private string childContactReferenceNumberField;
        
        private string parentContactTypeField;
        
        private string childContactTypeField;
        
        public Crm_Contact_DoReadRelationship_Request() {
            this.systemIdField = "";
            this.parentContactIdField = 0;
            this.childContactIdField = 0;
            this.parentContactReferenceNumberField = "";
            this.childContactReferenceNumberField = "";
            this.parentContactTypeField = "";
            this.childContactTypeField = "";
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ParentContactId {
            get {
                return this.parentContactIdField;
            }
            set {
                this.parentContactIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ChildContactId {
            get {
                return this.childContactIdField;
            }
            set {
                this.childContactIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ParentContactReferenceNumber {
            get {
                return this.parentContactReferenceNumberField;
            }
            set {
                this.parentContactReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChildContactReferenceNumber {
            get {
                return this.childContactReferenceNumberField;
            }
            set {
                this.childContactReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ParentContactType {
            get {
                return this.parentContactTypeField;
            }
            set {
                this.parentContactTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChildContactType {
            get {
                return this.childContactTypeField;
            }
            set {
                this.childContactTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public partial class Crm_Activity_Create_Task_Request : Crm_Secure_RequestBase {
        
        private int[] involvedContactsField;
        
        private int[] associatedEngagementsField;
        
        private string systemIdField;
        
        private int contactIdField;
        
        private string contactSubTypeField;
        
        private string taskSubTypeField;
        
        private string subjectField;
        
        private string bodyField;
        
        private bool completeField;
        
        private System.DateTime dueDateField;
        
        private int totalWorkField;
        
        private int percentCompleteField;
        
        private int statusField;
        
        private int priorityField;
        
        private string taskRecepientsField;
        
        private string tagField;
        
        private string resultCodeField;
        
        private string resultNotesField;
        
        public Crm_Activity_Create_Task_Request() {
            this.systemIdField = "";
            this.contactIdField = 0;
            this.contactSubTypeField = "";
            this.taskSubTypeField = "";
            this.subjectField = "";
            this.bodyField = "";
            this.completeField = false;
            this.totalWorkField = 0;
            this.percentCompleteField = 0;
            this.statusField = 0;
            this.priorityField = 0;
            this.taskRecepientsField = "";
            this.tagField = "";
            this.resultCodeField = "";
            this.resultNotesField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InvolvedContacts", IsNullable=false)]
        public int[] InvolvedContacts {
            get {
                return this.involvedContactsField;
            }
            set {
                this.involvedContactsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AssociatedEngagements", IsNullable=false)]
        public int[] AssociatedEngagements {
            get {
                return this.associatedEngagementsField;
            }
            set {
                this.associatedEngagementsField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ContactSubType {
            get {
                return this.contactSubTypeField;
            }
            set {
                this.contactSubTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskSubType {
            get {
                return this.taskSubTypeField;
            }
            set {
                this.taskSubTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Complete {
            get {
                return this.completeField;
            }
            set {
                this.completeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int TotalWork {
            get {
                return this.totalWorkField;
            }
            set {
                this.totalWorkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int PercentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                this.percentCompleteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TaskRecepients {
            get {
                return this.taskRecepientsField;
            }
            set {
                this.taskRecepientsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResultNotes {
            get {
                return this.resultNotesField;
            }
            set {
                this.resultNotesField = value;
            }
        }
    }
}
