namespace GarveNo.CRServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class CampaignHeaderData {
        
        private string systemIdField;
        
        private string systemIdDescrField;
        
        private System.Nullable<int> engagementIdField;
        
        private string engagementIdDescrField;
        
        private System.Nullable<decimal> estCostField;
        
        private System.Nullable<decimal> estGrossRevenueField;
        
        private System.Nullable<int> estMarketingActField;
        
        private System.Nullable<decimal> predResponseRateField;
        
        private System.Nullable<decimal> predAvgGiftField;
        
        private string objectiveField;
        
        private string notesField;
        
        private string dmAsk1FieldCodeField;
        
        private System.Nullable<decimal> dmAsk1ValueField;
        
        private System.Nullable<decimal> dmAsk1MultiplierField;
        
        private string dmAsk2FieldCodeField;
        
        private System.Nullable<decimal> dmAsk2ValueField;
        
        private System.Nullable<decimal> dmAsk2MultiplierField;
        
        private string dmAsk3FieldCodeField;
        
        private System.Nullable<decimal> dmAsk3ValueField;
        
        private System.Nullable<decimal> dmAsk3MultiplierField;
        
        private System.Nullable<int> dmQuantityField;
        
        private System.Nullable<decimal> dmUnitCostField;
        
        private System.Nullable<decimal> dmExpResponseRateField;
        
        private System.Nullable<decimal> dmExpAvgGiftField;
        
        private string dmAppealTypeField;
        
        private System.Nullable<int> dmFreqField;
        
        private System.Nullable<System.DateTime> nextGivingDateField;
        
        private System.Nullable<System.DateTime> pledgeEndDateField;
        
        private System.Nullable<System.DateTime> donationLastProcessedDateField;
        
        private string donationFrequencyField;
        
        private System.Nullable<decimal> pledgeAmountField;
        
        private string donationPaymentTypeField;
        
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
        
        private System.Nullable<decimal> attritionYear1Field;
        
        private System.Nullable<decimal> attritionYear2Field;
        
        private System.Nullable<decimal> attritionYear3Field;
        
        private System.Nullable<decimal> attritionYear4Field;
        
        private System.Nullable<decimal> attritionYear5Field;
        
        private System.Nullable<decimal> costsYear1Field;
        
        private System.Nullable<decimal> costsYear2Field;
        
        private System.Nullable<decimal> costsYear3Field;
        
        private System.Nullable<decimal> costsYear4Field;
        
        private System.Nullable<decimal> costsYear5Field;
        
        /// <remarks/>
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        /// <remarks/>
        public string SystemIdDescr {
            get {
                return this.systemIdDescrField;
            }
            set {
                this.systemIdDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        /// <remarks/>
        public string EngagementIdDescr {
            get {
                return this.engagementIdDescrField;
            }
            set {
                this.engagementIdDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> EstCost {
            get {
                return this.estCostField;
            }
            set {
                this.estCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> EstGrossRevenue {
            get {
                return this.estGrossRevenueField;
            }
            set {
                this.estGrossRevenueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EstMarketingAct {
            get {
                return this.estMarketingActField;
            }
            set {
                this.estMarketingActField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PredResponseRate {
            get {
                return this.predResponseRateField;
            }
            set {
                this.predResponseRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PredAvgGift {
            get {
                return this.predAvgGiftField;
            }
            set {
                this.predAvgGiftField = value;
            }
        }
        
        /// <remarks/>
        public string Objective {
            get {
                return this.objectiveField;
            }
            set {
                this.objectiveField = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        public string DmAsk1FieldCode {
            get {
                return this.dmAsk1FieldCodeField;
            }
            set {
                this.dmAsk1FieldCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmAsk1Value {
            get {
                return this.dmAsk1ValueField;
            }
            set {
                this.dmAsk1ValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmAsk1Multiplier {
            get {
                return this.dmAsk1MultiplierField;
            }
            set {
                this.dmAsk1MultiplierField = value;
            }
        }
        
        /// <remarks/>
        public string DmAsk2FieldCode {
            get {
                return this.dmAsk2FieldCodeField;
            }
            set {
                this.dmAsk2FieldCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmAsk2Value {
            get {
                return this.dmAsk2ValueField;
            }
            set {
                this.dmAsk2ValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmAsk2Multiplier {
            get {
                return this.dmAsk2MultiplierField;
            }
            set {
                this.dmAsk2MultiplierField = value;
            }
        }
        
        /// <remarks/>
        public string DmAsk3FieldCode {
            get {
                return this.dmAsk3FieldCodeField;
            }
            set {
                this.dmAsk3FieldCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmAsk3Value {
            get {
                return this.dmAsk3ValueField;
            }
            set {
                this.dmAsk3ValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmAsk3Multiplier {
            get {
                return this.dmAsk3MultiplierField;
            }
            set {
                this.dmAsk3MultiplierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DmQuantity {
            get {
                return this.dmQuantityField;
            }
            set {
                this.dmQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmUnitCost {
            get {
                return this.dmUnitCostField;
            }
            set {
                this.dmUnitCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmExpResponseRate {
            get {
                return this.dmExpResponseRateField;
            }
            set {
                this.dmExpResponseRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DmExpAvgGift {
            get {
                return this.dmExpAvgGiftField;
            }
            set {
                this.dmExpAvgGiftField = value;
            }
        }
        
        /// <remarks/>
        public string DmAppealType {
            get {
                return this.dmAppealTypeField;
            }
            set {
                this.dmAppealTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DmFreq {
            get {
                return this.dmFreqField;
            }
            set {
                this.dmFreqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NextGivingDate {
            get {
                return this.nextGivingDateField;
            }
            set {
                this.nextGivingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PledgeEndDate {
            get {
                return this.pledgeEndDateField;
            }
            set {
                this.pledgeEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DonationLastProcessedDate {
            get {
                return this.donationLastProcessedDateField;
            }
            set {
                this.donationLastProcessedDateField = value;
            }
        }
        
        /// <remarks/>
        public string DonationFrequency {
            get {
                return this.donationFrequencyField;
            }
            set {
                this.donationFrequencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PledgeAmount {
            get {
                return this.pledgeAmountField;
            }
            set {
                this.pledgeAmountField = value;
            }
        }
        
        /// <remarks/>
        public string DonationPaymentType {
            get {
                return this.donationPaymentTypeField;
            }
            set {
                this.donationPaymentTypeField = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld1 {
            get {
                return this.renbeviaFld1Field;
            }
            set {
                this.renbeviaFld1Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld2 {
            get {
                return this.renbeviaFld2Field;
            }
            set {
                this.renbeviaFld2Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld3 {
            get {
                return this.renbeviaFld3Field;
            }
            set {
                this.renbeviaFld3Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld4 {
            get {
                return this.renbeviaFld4Field;
            }
            set {
                this.renbeviaFld4Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld5 {
            get {
                return this.renbeviaFld5Field;
            }
            set {
                this.renbeviaFld5Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld6 {
            get {
                return this.renbeviaFld6Field;
            }
            set {
                this.renbeviaFld6Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld7 {
            get {
                return this.renbeviaFld7Field;
            }
            set {
                this.renbeviaFld7Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld8 {
            get {
                return this.renbeviaFld8Field;
            }
            set {
                this.renbeviaFld8Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld9 {
            get {
                return this.renbeviaFld9Field;
            }
            set {
                this.renbeviaFld9Field = value;
            }
        }
        
        /// <remarks/>
        public string RenbeviaFld10 {
            get {
                return this.renbeviaFld10Field;
            }
            set {
                this.renbeviaFld10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AttritionYear1 {
            get {
                return this.attritionYear1Field;
            }
            set {
                this.attritionYear1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AttritionYear2 {
            get {
                return this.attritionYear2Field;
            }
            set {
                this.attritionYear2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AttritionYear3 {
            get {
                return this.attritionYear3Field;
            }
            set {
                this.attritionYear3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AttritionYear4 {
            get {
                return this.attritionYear4Field;
            }
            set {
                this.attritionYear4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AttritionYear5 {
            get {
                return this.attritionYear5Field;
            }
            set {
                this.attritionYear5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CostsYear1 {
            get {
                return this.costsYear1Field;
            }
            set {
                this.costsYear1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CostsYear2 {
            get {
                return this.costsYear2Field;
            }
            set {
                this.costsYear2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CostsYear3 {
            get {
                return this.costsYear3Field;
            }
            set {
                this.costsYear3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CostsYear4 {
            get {
                return this.costsYear4Field;
            }
            set {
                this.costsYear4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CostsYear5 {
            get {
                return this.costsYear5Field;
            }
            set {
                this.costsYear5Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class ProjectAddress {
        
        private int addressIdField;
        
        private string addressFormattedField;
        
        public ProjectAddress() {
            this.addressIdField = 0;
            this.addressFormattedField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AddressFormatted {
            get {
                return this.addressFormattedField;
            }
            set {
                this.addressFormattedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class AssociatedEngagements {
        
        private AssocEngagementData[] associatedEngagementsListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AssociatedEngagementsList")]
        public AssocEngagementData[] AssociatedEngagementsList {
            get {
                return this.associatedEngagementsListField;
            }
            set {
                this.associatedEngagementsListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class AssocEngagementData {
        
        private string systemIdField;
        
        private System.Nullable<int> contactIdField;
        
        private string contactDescrField;
        
        private System.Nullable<int> engagementIdField;
        
        private string engagementSubTypeField;
        
        private string userIdField;
        
        private string titleField;
        
        private string referenceNumberField;
        
        private string commentsField;
        
        private int fromEngagementIdField;
        
        private int toEngagementIdField;
        
        public AssocEngagementData() {
            this.fromEngagementIdField = 0;
            this.toEngagementIdField = 0;
        }
        
        /// <remarks/>
        public string SystemId {
            get {
                return this.systemIdField;
            }
            set {
                this.systemIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        /// <remarks/>
        public string ContactDescr {
            get {
                return this.contactDescrField;
            }
            set {
                this.contactDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        /// <remarks/>
        public string EngagementSubType {
            get {
                return this.engagementSubTypeField;
            }
            set {
                this.engagementSubTypeField = value;
            }
        }
        
        /// <remarks/>
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int FromEngagementId {
            get {
                return this.fromEngagementIdField;
            }
            set {
                this.fromEngagementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ToEngagementId {
            get {
                return this.toEngagementIdField;
            }
            set {
                this.toEngagementIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Assessments {
        
        private AssessmentData[] assessmentListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AssessmentList")]
        public AssessmentData[] AssessmentList {
            get {
                return this.assessmentListField;
            }
            set {
                this.assessmentListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class AssessmentData {
        
        private System.Nullable<int> assessmentIdField;
        
        private string assessorUserIdField;
        
        private string assessorUserNameField;
        
        private string assessorContactNameField;
        
        private System.Nullable<int> assessorContactIdField;
        
        private string eligibleStatusField;
        
        private System.Nullable<decimal> totalScoreField;
        
        private System.Nullable<System.DateTime> assessmentDateField;
        
        private string formatCodeField;
        
        private string formatNameField;
        
        private System.Nullable<int> documentIdField;
        
        private System.Nullable<int> documentVersionField;
        
        private System.Nullable<int> engagementIdField;
        
        private string completeIndField;
        
        public AssessmentData() {
            this.completeIndField = "N";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AssessmentId {
            get {
                return this.assessmentIdField;
            }
            set {
                this.assessmentIdField = value;
            }
        }
        
        /// <remarks/>
        public string AssessorUserId {
            get {
                return this.assessorUserIdField;
            }
            set {
                this.assessorUserIdField = value;
            }
        }
        
        /// <remarks/>
        public string AssessorUserName {
            get {
                return this.assessorUserNameField;
            }
            set {
                this.assessorUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string AssessorContactName {
            get {
                return this.assessorContactNameField;
            }
            set {
                this.assessorContactNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AssessorContactId {
            get {
                return this.assessorContactIdField;
            }
            set {
                this.assessorContactIdField = value;
            }
        }
        
        /// <remarks/>
        public string EligibleStatus {
            get {
                return this.eligibleStatusField;
            }
            set {
                this.eligibleStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalScore {
            get {
                return this.totalScoreField;
            }
            set {
                this.totalScoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AssessmentDate {
            get {
                return this.assessmentDateField;
            }
            set {
                this.assessmentDateField = value;
            }
        }
        
        /// <remarks/>
        public string FormatCode {
            get {
                return this.formatCodeField;
            }
            set {
                this.formatCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FormatName {
            get {
                return this.formatNameField;
            }
            set {
                this.formatNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DocumentVersion {
            get {
                return this.documentVersionField;
            }
            set {
                this.documentVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EngagementId {
            get {
                return this.engagementIdField;
            }
            set {
                this.engagementIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string CompleteInd {
            get {
                return this.completeIndField;
            }
            set {
                this.completeIndField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Assessors {
        
        private AssessorData[] assessorsListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AssessorsList")]
        public AssessorData[] AssessorsList {
            get {
                return this.assessorsListField;
            }
            set {
                this.assessorsListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class AssessorData {
        
        private string userIdField;
        
        private string userNameField;
        
        private System.Nullable<int> associatedContactIdField;
        
        private string associatedContactNameField;
        
        /// <remarks/>
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AssociatedContactId {
            get {
                return this.associatedContactIdField;
            }
            set {
                this.associatedContactIdField = value;
            }
        }
        
        /// <remarks/>
        public string AssociatedContactName {
            get {
                return this.associatedContactNameField;
            }
            set {
                this.associatedContactNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class AssociatedContactLists {
        
        private AssociatedListData[] associatedContactListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AssociatedContactList")]
        public AssociatedListData[] AssociatedContactList {
            get {
                return this.associatedContactListField;
            }
            set {
                this.associatedContactListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class AssociatedListData {
        
        private string listNameField;
        
        private string usageCommentField;
        
        private bool usageActiveField;
        
        public AssociatedListData() {
            this.usageActiveField = true;
        }
        
        /// <remarks/>
        public string ListName {
            get {
                return this.listNameField;
            }
            set {
                this.listNameField = value;
            }
        }
        
        /// <remarks/>
        public string UsageComment {
            get {
                return this.usageCommentField;
            }
            set {
                this.usageCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool UsageActive {
            get {
                return this.usageActiveField;
            }
            set {
                this.usageActiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class TaskDetail {
        
        private int activityIdField;
        
        private string subjectField;
        
        private string bodyField;
        
        private bool completeField;
        
        private int versField;
        
        private System.DateTime dueDateField;
        
        private int totalWorkField;
        
        private int percentCompleteField;
        
        private int statusField;
        
        private int priorityField;
        
        private string resultCodeField;
        
        private string resultNotesField;
        
        public TaskDetail() {
            this.activityIdField = 0;
            this.subjectField = "";
            this.bodyField = "";
            this.completeField = false;
            this.versField = 0;
            this.totalWorkField = 0;
            this.percentCompleteField = 0;
            this.statusField = 0;
            this.priorityField = 0;
            this.resultCodeField = "";
            this.resultNotesField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ActivityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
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
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Vers {
            get {
                return this.versField;
            }
            set {
                this.versField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class MeetingDetail {
        
        private int activityIdField;
        
        private System.DateTime startDateTimeField;
        
        private System.DateTime endDateTimeField;
        
        private string subjectField;
        
        private string bodyField;
        
        private string locationField;
        
        private int versField;
        
        private bool allDayEventField;
        
        private string requiredAttendeesField;
        
        private string optionalAttendeesField;
        
        private string resultCodeField;
        
        private string resultNotesField;
        
        private string statusCodeField;
        
        public MeetingDetail() {
            this.activityIdField = 0;
            this.subjectField = "";
            this.bodyField = "";
            this.locationField = "";
            this.versField = 0;
            this.allDayEventField = false;
            this.requiredAttendeesField = "";
            this.optionalAttendeesField = "";
            this.resultCodeField = "";
            this.resultNotesField = "";
            this.statusCodeField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ActivityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllDayEvent {
            get {
                return this.allDayEventField;
            }
            set {
                this.allDayEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequiredAttendees {
            get {
                return this.requiredAttendeesField;
            }
            set {
                this.requiredAttendeesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OptionalAttendees {
            get {
                return this.optionalAttendeesField;
            }
            set {
                this.optionalAttendeesField = value;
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
        
        /// <remarks/>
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
}
