namespace GarveNo.CRServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public class EngagementDetails {
        
        private CustomField[] customFieldsField;
        
        private ProductDetails[] productsField;
        
        private InvolvedContactDetails[] involvedContactsField;
        
        private GrantsHeaderData grantsHeaderDataField;
        
        private FundingDetailsHeaderData fundingDetailsHeaderDataField;
        
        private CampaignHeaderData campaignHeaderDataField;
        
        private ProjectAddress projectAddressField;
        
        private AssociatedEngagements associatedEngagementsField;
        
        private Assessments assessmentsField;
        
        private Assessors assessorsField;
        
        private AssociatedContactLists associatedContactListsField;
        
        private BulkActivityManagementLists bulkActivityManagementListsField;
        
        private int engagementIdField;
        
        private int contactIdField;
        
        private string engagementSubTypeField;
        
        private string userIdField;
        
        private string notesField;
        
        private string titleField;
        
        private string sourceCodeField;
        
        private int refContactIdField;
        
        private System.DateTime startDateField;
        
        private System.DateTime forecastDateField;
        
        private System.DateTime completeDateField;
        
        private string regionCodeField;
        
        private bool autoCalcTotalsField;
        
        private bool totalsOverridenField;
        
        private decimal totalStandardPriceField;
        
        private decimal totalDiscountAmountField;
        
        private decimal totalQuotedPriceField;
        
        private string currentStageField;
        
        private string activeCodeField;
        
        private System.DateTime inactiveDateField;
        
        private System.DateTime deferredDateField;
        
        private string winLossField;
        
        private decimal probabilityPercentField;
        
        private int sourceEngagementIdField;
        
        private int sourceCampaignIdField;
        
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
        
        private string referenceNumberField;
        
        private string categoryTypeField;
        
        private string categoryField;
        
        private string engagementGroupField;
        
        private int versField;
        
        private int parentEngagementIdField;
        
        private string parentReferenceNumberField;
        
        private string parentEngagementTypeField;
        
        public EngagementDetails() {
            this.engagementIdField = 0;
            this.contactIdField = 0;
            this.engagementSubTypeField = "";
            this.userIdField = "";
            this.notesField = "";
            this.titleField = "";
            this.sourceCodeField = "";
            this.refContactIdField = 0;
            this.regionCodeField = "";
            this.autoCalcTotalsField = true;
            this.totalsOverridenField = false;
            this.totalStandardPriceField = ((decimal)(0));
            this.totalDiscountAmountField = ((decimal)(0));
            this.totalQuotedPriceField = ((decimal)(0));
            this.currentStageField = "";
            this.activeCodeField = "ACTIVE";
            this.winLossField = "";
            this.probabilityPercentField = ((decimal)(0));
            this.sourceEngagementIdField = 0;
            this.sourceCampaignIdField = 0;
            this.caseCategoryField = "";
            this.caseRefNumField = "";
            this.caseClientPriorityField = "";
            this.caseClientRankingField = 0;
            this.caseInternalPriorityField = "";
            this.caseInternalRankingField = 0;
            this.caseWorkingNotesField = "";
            this.caseEstimatedEffortField = 0;
            this.referenceNumberField = "";
            this.categoryTypeField = "";
            this.categoryField = "";
            this.engagementGroupField = "";
            this.versField = 0;
            this.parentEngagementIdField = 0;
            this.parentReferenceNumberField = "";
            this.parentEngagementTypeField = "";
        }
        
        public CustomField[] CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Product")]
        public ProductDetails[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Product")]
        public InvolvedContactDetails[] InvolvedContacts {
            get {
                return this.involvedContactsField;
            }
            set {
                this.involvedContactsField = value;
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
        
        public ProjectAddress ProjectAddress {
            get {
                return this.projectAddressField;
            }
            set {
                this.projectAddressField = value;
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
        
        public BulkActivityManagementLists BulkActivityManagementLists {
            get {
                return this.bulkActivityManagementListsField;
            }
            set {
                this.bulkActivityManagementListsField = value;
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
        public string EngagementSubType {
            get {
                return this.engagementSubTypeField;
            }
            set {
                this.engagementSubTypeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ForecastDate {
            get {
                return this.forecastDateField;
            }
            set {
                this.forecastDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CompleteDate {
            get {
                return this.completeDateField;
            }
            set {
                this.completeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal TotalStandardPrice {
            get {
                return this.totalStandardPriceField;
            }
            set {
                this.totalStandardPriceField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime InactiveDate {
            get {
                return this.inactiveDateField;
            }
            set {
                this.inactiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DeferredDate {
            get {
                return this.deferredDateField;
            }
            set {
                this.deferredDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WinLoss {
            get {
                return this.winLossField;
            }
            set {
                this.winLossField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaseRaised {
            get {
                return this.caseRaisedField;
            }
            set {
                this.caseRaisedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaseRequired {
            get {
                return this.caseRequiredField;
            }
            set {
                this.caseRequiredField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaseExpectedCompletion {
            get {
                return this.caseExpectedCompletionField;
            }
            set {
                this.caseExpectedCompletionField = value;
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
        public string CategoryType {
            get {
                return this.categoryTypeField;
            }
            set {
                this.categoryTypeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string EngagementGroup {
            get {
                return this.engagementGroupField;
            }
            set {
                this.engagementGroupField = value;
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
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ParentEngagementId {
            get {
                return this.parentEngagementIdField;
            }
            set {
                this.parentEngagementIdField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ParentEngagementType {
            get {
                return this.parentEngagementTypeField;
            }
            set {
                this.parentEngagementTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public class ProductDetails {
        
        private string productTypeField;
        
        private string productCodeField;
        
        private string productGroupField;
        
        private string productDescrField;
        
        private decimal quantityField;
        
        private string unitCodeField;
        
        private decimal standardPriceField;
        
        private decimal discountAmountField;
        
        private decimal quotedPriceField;
        
        private string commentsField;
        
        private string statusCodeField;
        
        public ProductDetails() {
            this.productTypeField = "";
            this.productCodeField = "";
            this.productGroupField = "";
            this.productDescrField = "";
            this.quantityField = ((decimal)(0));
            this.unitCodeField = "";
            this.standardPriceField = ((decimal)(0));
            this.discountAmountField = ((decimal)(0));
            this.quotedPriceField = ((decimal)(0));
            this.commentsField = "";
            this.statusCodeField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductGroup {
            get {
                return this.productGroupField;
            }
            set {
                this.productGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductDescr {
            get {
                return this.productDescrField;
            }
            set {
                this.productDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnitCode {
            get {
                return this.unitCodeField;
            }
            set {
                this.unitCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal StandardPrice {
            get {
                return this.standardPriceField;
            }
            set {
                this.standardPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0")]
        public decimal QuotedPrice {
            get {
                return this.quotedPriceField;
            }
            set {
                this.quotedPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public class GrantsHeaderData {
        
        private string systemIdField;
        
        private System.Nullable<int> engagementIdField;
        
        private System.Nullable<decimal> totalIncomeField;
        
        private System.Nullable<decimal> totalExpenditureField;
        
        private System.Nullable<decimal> requestedFundingField;
        
        private System.Nullable<decimal> shortfallField;
        
        private System.Nullable<System.DateTime> projectStartDateField;
        
        private System.Nullable<System.DateTime> projectEndDateField;
        
        private System.Nullable<int> assessmentRankField;
        
        private string scoreCombinedByField;
        
        private string recommendationStatusField;
        
        private System.Nullable<decimal> recommendedAmountField;
        
        private string recommendationCommentField;
        
        private System.Nullable<bool> decisionApprovedIndField;
        
        private System.Nullable<decimal> decisionAmountField;
        
        private System.Nullable<System.DateTime> approvedStartDateField;
        
        private System.Nullable<System.DateTime> approvedCompletionDateField;
        
        private string renbeviaFld1Field;
        
        private string renbeviaFld2Field;
        
        private string renbeviaFld3Field;
        
        private string renbeviaFld4Field;
        
        private string renbeviaFld5Field;
        
        private string renbeviaFld6Field;
        
        private string renbeviaFld7Field;
        
        private string renbeviaFld8Field;
        
        private string renbeviaFld9Field;
        
        private string renbeviaFld10Field;
        
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalIncome {
            get {
                return this.totalIncomeField;
            }
            set {
                this.totalIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalExpenditure {
            get {
                return this.totalExpenditureField;
            }
            set {
                this.totalExpenditureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RequestedFunding {
            get {
                return this.requestedFundingField;
            }
            set {
                this.requestedFundingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Shortfall {
            get {
                return this.shortfallField;
            }
            set {
                this.shortfallField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ProjectStartDate {
            get {
                return this.projectStartDateField;
            }
            set {
                this.projectStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ProjectEndDate {
            get {
                return this.projectEndDateField;
            }
            set {
                this.projectEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AssessmentRank {
            get {
                return this.assessmentRankField;
            }
            set {
                this.assessmentRankField = value;
            }
        }
        
        public string ScoreCombinedBy {
            get {
                return this.scoreCombinedByField;
            }
            set {
                this.scoreCombinedByField = value;
            }
        }
        
        public string RecommendationStatus {
            get {
                return this.recommendationStatusField;
            }
            set {
                this.recommendationStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RecommendedAmount {
            get {
                return this.recommendedAmountField;
            }
            set {
                this.recommendedAmountField = value;
            }
        }
        
        public string RecommendationComment {
            get {
                return this.recommendationCommentField;
            }
            set {
                this.recommendationCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> DecisionApprovedInd {
            get {
                return this.decisionApprovedIndField;
            }
            set {
                this.decisionApprovedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DecisionAmount {
            get {
                return this.decisionAmountField;
            }
            set {
                this.decisionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ApprovedStartDate {
            get {
                return this.approvedStartDateField;
            }
            set {
                this.approvedStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ApprovedCompletionDate {
            get {
                return this.approvedCompletionDateField;
            }
            set {
                this.approvedCompletionDateField = value;
            }
        }
        
        public string RenbeviaFld1 {
            get {
                return this.renbeviaFld1Field;
            }
            set {
                this.renbeviaFld1Field = value;
            }
        }
        
        public string RenbeviaFld2 {
            get {
                return this.renbeviaFld2Field;
            }
            set {
                this.renbeviaFld2Field = value;
            }
        }
        
        public string RenbeviaFld3 {
            get {
                return this.renbeviaFld3Field;
            }
            set {
                this.renbeviaFld3Field = value;
            }
        }
        
        public string RenbeviaFld4 {
            get {
                return this.renbeviaFld4Field;
            }
            set {
                this.renbeviaFld4Field = value;
            }
        }
        
        public string RenbeviaFld5 {
            get {
                return this.renbeviaFld5Field;
            }
            set {
                this.renbeviaFld5Field = value;
            }
        }
        
        public string RenbeviaFld6 {
            get {
                return this.renbeviaFld6Field;
            }
            set {
                this.renbeviaFld6Field = value;
            }
        }
        
        public string RenbeviaFld7 {
            get {
                return this.renbeviaFld7Field;
            }
            set {
                this.renbeviaFld7Field = value;
            }
        }
        
        public string RenbeviaFld8 {
            get {
                return this.renbeviaFld8Field;
            }
            set {
                this.renbeviaFld8Field = value;
            }
        }
        
        public string RenbeviaFld9 {
            get {
                return this.renbeviaFld9Field;
            }
            set {
                this.renbeviaFld9Field = value;
            }
        }
        
        public string RenbeviaFld10 {
            get {
                return this.renbeviaFld10Field;
            }
            set {
                this.renbeviaFld10Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
    public class FundingDetailsHeaderData {
        
        private string systemIdField;
        
        private System.Nullable<int> engagementIdField;
        
        private System.Nullable<decimal> totalAvailableFundField;
        
        private System.Nullable<decimal> minimumFundingAmountField;
        
        private System.Nullable<decimal> maximumFundingAmountField;
        
        private System.Nullable<decimal> maximumProjectCostFundedField;
        
        private string expenseCategoryCodeField;
        
        private string incomeCategoryCodeField;
        
        private string fundCategoryCodeField;
        
        private string concatenatedExpenseCategoryCodeDescrsField;
        
        private string concatenatedIncomeCategoryCodeDescrsField;
        
        private string concatenatedFundCategoryCodeDescrsField;
        
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalAvailableFund {
            get {
                return this.totalAvailableFundField;
            }
            set {
                this.totalAvailableFundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MinimumFundingAmount {
            get {
                return this.minimumFundingAmountField;
            }
            set {
                this.minimumFundingAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaximumFundingAmount {
            get {
                return this.maximumFundingAmountField;
            }
            set {
                this.maximumFundingAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaximumProjectCostFunded {
            get {
                return this.maximumProjectCostFundedField;
            }
            set {
                this.maximumProjectCostFundedField = value;
            }
        }
        
        public string ExpenseCategoryCode {
            get {
                return this.expenseCategoryCodeField;
            }
            set {
                this.expenseCategoryCodeField = value;
            }
        }
        
        public string IncomeCategoryCode {
            get {
                return this.incomeCategoryCodeField;
            }
            set {
                this.incomeCategoryCodeField = value;
            }
        }
        
        public string FundCategoryCode {
            get {
                return this.fundCategoryCodeField;
            }
            set {
                this.fundCategoryCodeField = value;
            }
        }
        
        public string ConcatenatedExpenseCategoryCodeDescrs {
            get {
                return this.concatenatedExpenseCategoryCodeDescrsField;
            }
            set {
                this.concatenatedExpenseCategoryCodeDescrsField = value;
            }
        }
        
        public string ConcatenatedIncomeCategoryCodeDescrs {
            get {
                return this.concatenatedIncomeCategoryCodeDescrsField;
            }
            set {
                this.concatenatedIncomeCategoryCodeDescrsField = value;
            }
        }
        
        public string ConcatenatedFundCategoryCodeDescrs {
            get {
                return this.concatenatedFundCategoryCodeDescrsField;
            }
            set {
                this.concatenatedFundCategoryCodeDescrsField = value;
            }
        }
    }
}
