namespace GarveNo.F1Services {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.F1.Public/Services")]
    public partial class ChartAccount_Item {
        
        private ChartAccountAddress_Item[] addressesField;
        
        private ChartAccountPaymentAccount_Item[] paymentAccountsField;
        
        private ChartAccountARTransmissionMethod_Item chartAccountARTransmissionMethod_ItemField;
        
        private ChartAccountAPTransmissionMethod_Item chartAccountAPTransmissionMethod_ItemField;
        
        private string chartNameField;
        
        private string accountNumberField;
        
        private string accountNumberFmtField;
        
        private string compNbrField;
        
        private string compValueField;
        
        private string compValueFmtField;
        
        private string useAsTemplateIndField;
        
        private string descriptionLine1Field;
        
        private string descriptionLine2Field;
        
        private string shortDescriptionField;
        
        private string statusIndicatorField;
        
        private string sundryIndField;
        
        private string selectionCode1Field;
        
        private string selectionCode2Field;
        
        private string selectionCode3Field;
        
        private string selectionCode4Field;
        
        private string selectionCode5Field;
        
        private string selectionCode6Field;
        
        private string selectionCode7Field;
        
        private string selectionCode8Field;
        
        private string selectionCode9Field;
        
        private string selectionCode10Field;
        
        private string selectionCode11Field;
        
        private string selectionCode12Field;
        
        private string selectionCode13Field;
        
        private string selectionCode14Field;
        
        private string selectionCode15Field;
        
        private string selectionCode16Field;
        
        private string selectionCode17Field;
        
        private string selectionCode18Field;
        
        private string selectionCode19Field;
        
        private string selectionCode20Field;
        
        private string selectionCode21Field;
        
        private string selectionCode22Field;
        
        private string selectionCode23Field;
        
        private string selectionCode24Field;
        
        private string selectionCode25Field;
        
        private string selectionCode26Field;
        
        private string selectionCode27Field;
        
        private string selectionCode28Field;
        
        private string selectionCode29Field;
        
        private string selectionCode30Field;
        
        private string selectionCode31Field;
        
        private string selectionCode32Field;
        
        private string selectionCode33Field;
        
        private string selectionCode34Field;
        
        private string selectionCode35Field;
        
        private string selectionCode36Field;
        
        private string selectionCode37Field;
        
        private string selectionCode38Field;
        
        private string selectionCode39Field;
        
        private string selectionCode40Field;
        
        private string postalNameField;
        
        private string payeeNameField;
        
        private string drawerNameField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string cityField;
        
        private string stateField;
        
        private string postCodeField;
        
        private string phoneNumberField;
        
        private string contactSurnameField;
        
        private string contactDetailsField;
        
        private string enquiryComment1Field;
        
        private string enquiryComment2Field;
        
        private string enquiryComment3Field;
        
        private string remittanceComment1Field;
        
        private string remittanceComment2Field;
        
        private string statementComment1Field;
        
        private string statementComment2Field;
        
        private string paymentStatusField;
        
        private string paymentStatReasonField;
        
        private string receiptStatusField;
        
        private string receiptStatReasonField;
        
        private string termsCodeField;
        
        private string termsDaysField;
        
        private string discountDaysField;
        
        private string discountPercentageField;
        
        private string statementDayField;
        
        private string prescrPayStatusField;
        
        private string prescrPayFileNoField;
        
        private string prescrPayCertNoField;
        
        private string prescrPayFromDateField;
        
        private string prescrPayToDateField;
        
        private string prescrPayPercentField;
        
        private string withholdingTaxTypeField;
        
        private string cISBusinessTypeField;
        
        private string cISNameTypeField;
        
        private string cISTradeNameField;
        
        private string cISAddressCodeField;
        
        private string cISSurNameField;
        
        private string cISFirstNameField;
        
        private string cISSecondNameField;
        
        private string cISUTRField;
        
        private string cISNINOField;
        
        private string cISCRNField;
        
        private string cISWorkReferenceNbrField;
        
        private string cISPartnershipNameField;
        
        private string cISPartnershipUTRField;
        
        private string cISMatchStatusField;
        
        private string cISTaxOptionField;
        
        private string cISContractorCodeField;
        
        private string cISVerifyIndField;
        
        private string cycleCodeField;
        
        private string ageMethodField;
        
        private string agePcDaysField;
        
        private string ageP1DaysField;
        
        private string ageP2DaysField;
        
        private string ageP3DaysField;
        
        private string ageP4DaysField;
        
        private string bankCodeTypeField;
        
        private string bankNameField;
        
        private string bsbCodeField;
        
        private string bankAccountField;
        
        private string iBANCodeField;
        
        private string faxNumberField;
        
        private string efaOptionField;
        
        private string vatExemptNoField;
        
        private string vatRateCdPrtyField;
        
        private string accountTypeField;
        
        private string drawerBankField;
        
        private string drawerBranchField;
        
        private string suppressStatementsField;
        
        private string creditLimitField;
        
        private string creditReferenceField;
        
        private string soundexNameField;
        
        private string emailAddressField;
        
        private string contactTitleField;
        
        private string contactFirstNamesField;
        
        private string contactInitialsField;
        
        private string contactPositionField;
        
        private string vatRateCodeDefField;
        
        private string vatTypeDefnitionField;
        
        private string accountNoDefaultField;
        
        private string ledgerCodeDefaultField;
        
        private string profileTypeField;
        
        private string profileCodeField;
        
        private string busRegNbrIndField;
        
        private string busRegNbrField;
        
        private string busRegNbr2Field;
        
        private string userField1Field;
        
        private string userField2Field;
        
        private string userField3Field;
        
        private string userField4Field;
        
        private string userField5Field;
        
        private string userField6Field;
        
        private string userField7Field;
        
        private string userField8Field;
        
        private string userField9Field;
        
        private string userField10Field;
        
        private string userField11Field;
        
        private string userField12Field;
        
        private bool loadedField;
        
        private string paymentProcessField;
        
        private string delvPointIdField;
        
        private string delvPointIdBarcodeField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string addrInstructionsField;
        
        private bool performReadAttachmentsField;
        
        private string termsCalcOptnField;
        
        private string ageCalcOptnField;
        
        private string pCardUserIDField;
        
        private string pCardPELdgCodeField;
        
        private string pCardPEAccnbriField;
        
        private string linkSystemCodeField;
        
        private string singleCurrencyIndField;
        
        private string singleCurrencyTypeField;
        
        private string foreignCurrencyIndField;
        
        private string currencyCodeField;
        
        private string receiptMethodField;
        
        private string dDApprovedIndField;
        
        private string dDStartDateField;
        
        private string dDEndDateField;
        
        private string dDBankApprovalCodeField;
        
        private string dDApprovalOnHoldIndField;
        
        private string dDApprovalOnHoldReasonField;
        
        private string dDApprovalOnHoldRemDateField;
        
        private string dDApprovalLimitIndField;
        
        private string dDAppovalLimitAmtField;
        
        private string dDSuppressAdviceIndField;
        
        private string debtGrpField;
        
        private string debtStatusField;
        
        private bool silentField;
        
        private string crTimeiField;
        
        private int versField;
        
        private string purchaseReqnConsolidationField;
        
        private bool allowSaveWithErrorField;
        
        private string eDICredentialCodeField;
        
        private string eDICredentialDomainField;
        
        private string eDICredentialNbrField;
        
        /// <remarks/>
        public ChartAccountAddress_Item[] Addresses {
            get {
                return this.addressesField;
            }
            set {
                this.addressesField = value;
            }
        }
        
        /// <remarks/>
        public ChartAccountPaymentAccount_Item[] PaymentAccounts {
            get {
                return this.paymentAccountsField;
            }
            set {
                this.paymentAccountsField = value;
            }
        }
        
        /// <remarks/>
        public ChartAccountARTransmissionMethod_Item ChartAccountARTransmissionMethod_Item {
            get {
                return this.chartAccountARTransmissionMethod_ItemField;
            }
            set {
                this.chartAccountARTransmissionMethod_ItemField = value;
            }
        }
        
        /// <remarks/>
        public ChartAccountAPTransmissionMethod_Item ChartAccountAPTransmissionMethod_Item {
            get {
                return this.chartAccountAPTransmissionMethod_ItemField;
            }
            set {
                this.chartAccountAPTransmissionMethod_ItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChartName {
            get {
                return this.chartNameField;
            }
            set {
                this.chartNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNumberFmt {
            get {
                return this.accountNumberFmtField;
            }
            set {
                this.accountNumberFmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompNbr {
            get {
                return this.compNbrField;
            }
            set {
                this.compNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompValue {
            get {
                return this.compValueField;
            }
            set {
                this.compValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompValueFmt {
            get {
                return this.compValueFmtField;
            }
            set {
                this.compValueFmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UseAsTemplateInd {
            get {
                return this.useAsTemplateIndField;
            }
            set {
                this.useAsTemplateIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescriptionLine1 {
            get {
                return this.descriptionLine1Field;
            }
            set {
                this.descriptionLine1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescriptionLine2 {
            get {
                return this.descriptionLine2Field;
            }
            set {
                this.descriptionLine2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortDescription {
            get {
                return this.shortDescriptionField;
            }
            set {
                this.shortDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusIndicator {
            get {
                return this.statusIndicatorField;
            }
            set {
                this.statusIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SundryInd {
            get {
                return this.sundryIndField;
            }
            set {
                this.sundryIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode1 {
            get {
                return this.selectionCode1Field;
            }
            set {
                this.selectionCode1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode2 {
            get {
                return this.selectionCode2Field;
            }
            set {
                this.selectionCode2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode3 {
            get {
                return this.selectionCode3Field;
            }
            set {
                this.selectionCode3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode4 {
            get {
                return this.selectionCode4Field;
            }
            set {
                this.selectionCode4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode5 {
            get {
                return this.selectionCode5Field;
            }
            set {
                this.selectionCode5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode6 {
            get {
                return this.selectionCode6Field;
            }
            set {
                this.selectionCode6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode7 {
            get {
                return this.selectionCode7Field;
            }
            set {
                this.selectionCode7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode8 {
            get {
                return this.selectionCode8Field;
            }
            set {
                this.selectionCode8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode9 {
            get {
                return this.selectionCode9Field;
            }
            set {
                this.selectionCode9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode10 {
            get {
                return this.selectionCode10Field;
            }
            set {
                this.selectionCode10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode11 {
            get {
                return this.selectionCode11Field;
            }
            set {
                this.selectionCode11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode12 {
            get {
                return this.selectionCode12Field;
            }
            set {
                this.selectionCode12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode13 {
            get {
                return this.selectionCode13Field;
            }
            set {
                this.selectionCode13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode14 {
            get {
                return this.selectionCode14Field;
            }
            set {
                this.selectionCode14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode15 {
            get {
                return this.selectionCode15Field;
            }
            set {
                this.selectionCode15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode16 {
            get {
                return this.selectionCode16Field;
            }
            set {
                this.selectionCode16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode17 {
            get {
                return this.selectionCode17Field;
            }
            set {
                this.selectionCode17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode18 {
            get {
                return this.selectionCode18Field;
            }
            set {
                this.selectionCode18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode19 {
            get {
                return this.selectionCode19Field;
            }
            set {
                this.selectionCode19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode20 {
            get {
                return this.selectionCode20Field;
            }
            set {
                this.selectionCode20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode21 {
            get {
                return this.selectionCode21Field;
            }
            set {
                this.selectionCode21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode22 {
            get {
                return this.selectionCode22Field;
            }
            set {
                this.selectionCode22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode23 {
            get {
                return this.selectionCode23Field;
            }
            set {
                this.selectionCode23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode24 {
            get {
                return this.selectionCode24Field;
            }
            set {
                this.selectionCode24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode25 {
            get {
                return this.selectionCode25Field;
            }
            set {
                this.selectionCode25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode26 {
            get {
                return this.selectionCode26Field;
            }
            set {
                this.selectionCode26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode27 {
            get {
                return this.selectionCode27Field;
            }
            set {
                this.selectionCode27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode28 {
            get {
                return this.selectionCode28Field;
            }
            set {
                this.selectionCode28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode29 {
            get {
                return this.selectionCode29Field;
            }
            set {
                this.selectionCode29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode30 {
            get {
                return this.selectionCode30Field;
            }
            set {
                this.selectionCode30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode31 {
            get {
                return this.selectionCode31Field;
            }
            set {
                this.selectionCode31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode32 {
            get {
                return this.selectionCode32Field;
            }
            set {
                this.selectionCode32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode33 {
            get {
                return this.selectionCode33Field;
            }
            set {
                this.selectionCode33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode34 {
            get {
                return this.selectionCode34Field;
            }
            set {
                this.selectionCode34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode35 {
            get {
                return this.selectionCode35Field;
            }
            set {
                this.selectionCode35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode36 {
            get {
                return this.selectionCode36Field;
            }
            set {
                this.selectionCode36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode37 {
            get {
                return this.selectionCode37Field;
            }
            set {
                this.selectionCode37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode38 {
            get {
                return this.selectionCode38Field;
            }
            set {
                this.selectionCode38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode39 {
            get {
                return this.selectionCode39Field;
            }
            set {
                this.selectionCode39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionCode40 {
            get {
                return this.selectionCode40Field;
            }
            set {
                this.selectionCode40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostalName {
            get {
                return this.postalNameField;
            }
            set {
                this.postalNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PayeeName {
            get {
                return this.payeeNameField;
            }
            set {
                this.payeeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerName {
            get {
                return this.drawerNameField;
            }
            set {
                this.drawerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactSurname {
            get {
                return this.contactSurnameField;
            }
            set {
                this.contactSurnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EnquiryComment1 {
            get {
                return this.enquiryComment1Field;
            }
            set {
                this.enquiryComment1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EnquiryComment2 {
            get {
                return this.enquiryComment2Field;
            }
            set {
                this.enquiryComment2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EnquiryComment3 {
            get {
                return this.enquiryComment3Field;
            }
            set {
                this.enquiryComment3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RemittanceComment1 {
            get {
                return this.remittanceComment1Field;
            }
            set {
                this.remittanceComment1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RemittanceComment2 {
            get {
                return this.remittanceComment2Field;
            }
            set {
                this.remittanceComment2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatementComment1 {
            get {
                return this.statementComment1Field;
            }
            set {
                this.statementComment1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatementComment2 {
            get {
                return this.statementComment2Field;
            }
            set {
                this.statementComment2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentStatReason {
            get {
                return this.paymentStatReasonField;
            }
            set {
                this.paymentStatReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReceiptStatus {
            get {
                return this.receiptStatusField;
            }
            set {
                this.receiptStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReceiptStatReason {
            get {
                return this.receiptStatReasonField;
            }
            set {
                this.receiptStatReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TermsCode {
            get {
                return this.termsCodeField;
            }
            set {
                this.termsCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TermsDays {
            get {
                return this.termsDaysField;
            }
            set {
                this.termsDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountDays {
            get {
                return this.discountDaysField;
            }
            set {
                this.discountDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatementDay {
            get {
                return this.statementDayField;
            }
            set {
                this.statementDayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescrPayStatus {
            get {
                return this.prescrPayStatusField;
            }
            set {
                this.prescrPayStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescrPayFileNo {
            get {
                return this.prescrPayFileNoField;
            }
            set {
                this.prescrPayFileNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescrPayCertNo {
            get {
                return this.prescrPayCertNoField;
            }
            set {
                this.prescrPayCertNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescrPayFromDate {
            get {
                return this.prescrPayFromDateField;
            }
            set {
                this.prescrPayFromDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescrPayToDate {
            get {
                return this.prescrPayToDateField;
            }
            set {
                this.prescrPayToDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrescrPayPercent {
            get {
                return this.prescrPayPercentField;
            }
            set {
                this.prescrPayPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WithholdingTaxType {
            get {
                return this.withholdingTaxTypeField;
            }
            set {
                this.withholdingTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISBusinessType {
            get {
                return this.cISBusinessTypeField;
            }
            set {
                this.cISBusinessTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISNameType {
            get {
                return this.cISNameTypeField;
            }
            set {
                this.cISNameTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISTradeName {
            get {
                return this.cISTradeNameField;
            }
            set {
                this.cISTradeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISAddressCode {
            get {
                return this.cISAddressCodeField;
            }
            set {
                this.cISAddressCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISSurName {
            get {
                return this.cISSurNameField;
            }
            set {
                this.cISSurNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISFirstName {
            get {
                return this.cISFirstNameField;
            }
            set {
                this.cISFirstNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISSecondName {
            get {
                return this.cISSecondNameField;
            }
            set {
                this.cISSecondNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISUTR {
            get {
                return this.cISUTRField;
            }
            set {
                this.cISUTRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISNINO {
            get {
                return this.cISNINOField;
            }
            set {
                this.cISNINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISCRN {
            get {
                return this.cISCRNField;
            }
            set {
                this.cISCRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISWorkReferenceNbr {
            get {
                return this.cISWorkReferenceNbrField;
            }
            set {
                this.cISWorkReferenceNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISPartnershipName {
            get {
                return this.cISPartnershipNameField;
            }
            set {
                this.cISPartnershipNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISPartnershipUTR {
            get {
                return this.cISPartnershipUTRField;
            }
            set {
                this.cISPartnershipUTRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISMatchStatus {
            get {
                return this.cISMatchStatusField;
            }
            set {
                this.cISMatchStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISTaxOption {
            get {
                return this.cISTaxOptionField;
            }
            set {
                this.cISTaxOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISContractorCode {
            get {
                return this.cISContractorCodeField;
            }
            set {
                this.cISContractorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CISVerifyInd {
            get {
                return this.cISVerifyIndField;
            }
            set {
                this.cISVerifyIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CycleCode {
            get {
                return this.cycleCodeField;
            }
            set {
                this.cycleCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeMethod {
            get {
                return this.ageMethodField;
            }
            set {
                this.ageMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgePcDays {
            get {
                return this.agePcDaysField;
            }
            set {
                this.agePcDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeP1Days {
            get {
                return this.ageP1DaysField;
            }
            set {
                this.ageP1DaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeP2Days {
            get {
                return this.ageP2DaysField;
            }
            set {
                this.ageP2DaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeP3Days {
            get {
                return this.ageP3DaysField;
            }
            set {
                this.ageP3DaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeP4Days {
            get {
                return this.ageP4DaysField;
            }
            set {
                this.ageP4DaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankCodeType {
            get {
                return this.bankCodeTypeField;
            }
            set {
                this.bankCodeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BsbCode {
            get {
                return this.bsbCodeField;
            }
            set {
                this.bsbCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IBANCode {
            get {
                return this.iBANCodeField;
            }
            set {
                this.iBANCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EfaOption {
            get {
                return this.efaOptionField;
            }
            set {
                this.efaOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatExemptNo {
            get {
                return this.vatExemptNoField;
            }
            set {
                this.vatExemptNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatRateCdPrty {
            get {
                return this.vatRateCdPrtyField;
            }
            set {
                this.vatRateCdPrtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerBank {
            get {
                return this.drawerBankField;
            }
            set {
                this.drawerBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerBranch {
            get {
                return this.drawerBranchField;
            }
            set {
                this.drawerBranchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SuppressStatements {
            get {
                return this.suppressStatementsField;
            }
            set {
                this.suppressStatementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreditLimit {
            get {
                return this.creditLimitField;
            }
            set {
                this.creditLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreditReference {
            get {
                return this.creditReferenceField;
            }
            set {
                this.creditReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SoundexName {
            get {
                return this.soundexNameField;
            }
            set {
                this.soundexNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string ContactTitle {
            get {
                return this.contactTitleField;
            }
            set {
                this.contactTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactFirstNames {
            get {
                return this.contactFirstNamesField;
            }
            set {
                this.contactFirstNamesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactInitials {
            get {
                return this.contactInitialsField;
            }
            set {
                this.contactInitialsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactPosition {
            get {
                return this.contactPositionField;
            }
            set {
                this.contactPositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatRateCodeDef {
            get {
                return this.vatRateCodeDefField;
            }
            set {
                this.vatRateCodeDefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatTypeDefnition {
            get {
                return this.vatTypeDefnitionField;
            }
            set {
                this.vatTypeDefnitionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNoDefault {
            get {
                return this.accountNoDefaultField;
            }
            set {
                this.accountNoDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LedgerCodeDefault {
            get {
                return this.ledgerCodeDefaultField;
            }
            set {
                this.ledgerCodeDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileType {
            get {
                return this.profileTypeField;
            }
            set {
                this.profileTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileCode {
            get {
                return this.profileCodeField;
            }
            set {
                this.profileCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BusRegNbrInd {
            get {
                return this.busRegNbrIndField;
            }
            set {
                this.busRegNbrIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BusRegNbr {
            get {
                return this.busRegNbrField;
            }
            set {
                this.busRegNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BusRegNbr2 {
            get {
                return this.busRegNbr2Field;
            }
            set {
                this.busRegNbr2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField1 {
            get {
                return this.userField1Field;
            }
            set {
                this.userField1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField2 {
            get {
                return this.userField2Field;
            }
            set {
                this.userField2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField3 {
            get {
                return this.userField3Field;
            }
            set {
                this.userField3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField4 {
            get {
                return this.userField4Field;
            }
            set {
                this.userField4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField5 {
            get {
                return this.userField5Field;
            }
            set {
                this.userField5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField6 {
            get {
                return this.userField6Field;
            }
            set {
                this.userField6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField7 {
            get {
                return this.userField7Field;
            }
            set {
                this.userField7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField8 {
            get {
                return this.userField8Field;
            }
            set {
                this.userField8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField9 {
            get {
                return this.userField9Field;
            }
            set {
                this.userField9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField10 {
            get {
                return this.userField10Field;
            }
            set {
                this.userField10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField11 {
            get {
                return this.userField11Field;
            }
            set {
                this.userField11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField12 {
            get {
                return this.userField12Field;
            }
            set {
                this.userField12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Loaded {
            get {
                return this.loadedField;
            }
            set {
                this.loadedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentProcess {
            get {
                return this.paymentProcessField;
            }
            set {
                this.paymentProcessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DelvPointId {
            get {
                return this.delvPointIdField;
            }
            set {
                this.delvPointIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DelvPointIdBarcode {
            get {
                return this.delvPointIdBarcodeField;
            }
            set {
                this.delvPointIdBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddrInstructions {
            get {
                return this.addrInstructionsField;
            }
            set {
                this.addrInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PerformReadAttachments {
            get {
                return this.performReadAttachmentsField;
            }
            set {
                this.performReadAttachmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TermsCalcOptn {
            get {
                return this.termsCalcOptnField;
            }
            set {
                this.termsCalcOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgeCalcOptn {
            get {
                return this.ageCalcOptnField;
            }
            set {
                this.ageCalcOptnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PCardUserID {
            get {
                return this.pCardUserIDField;
            }
            set {
                this.pCardUserIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PCardPELdgCode {
            get {
                return this.pCardPELdgCodeField;
            }
            set {
                this.pCardPELdgCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PCardPEAccnbri {
            get {
                return this.pCardPEAccnbriField;
            }
            set {
                this.pCardPEAccnbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkSystemCode {
            get {
                return this.linkSystemCodeField;
            }
            set {
                this.linkSystemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SingleCurrencyInd {
            get {
                return this.singleCurrencyIndField;
            }
            set {
                this.singleCurrencyIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SingleCurrencyType {
            get {
                return this.singleCurrencyTypeField;
            }
            set {
                this.singleCurrencyTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForeignCurrencyInd {
            get {
                return this.foreignCurrencyIndField;
            }
            set {
                this.foreignCurrencyIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReceiptMethod {
            get {
                return this.receiptMethodField;
            }
            set {
                this.receiptMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDApprovedInd {
            get {
                return this.dDApprovedIndField;
            }
            set {
                this.dDApprovedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDStartDate {
            get {
                return this.dDStartDateField;
            }
            set {
                this.dDStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDEndDate {
            get {
                return this.dDEndDateField;
            }
            set {
                this.dDEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDBankApprovalCode {
            get {
                return this.dDBankApprovalCodeField;
            }
            set {
                this.dDBankApprovalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDApprovalOnHoldInd {
            get {
                return this.dDApprovalOnHoldIndField;
            }
            set {
                this.dDApprovalOnHoldIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDApprovalOnHoldReason {
            get {
                return this.dDApprovalOnHoldReasonField;
            }
            set {
                this.dDApprovalOnHoldReasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDApprovalOnHoldRemDate {
            get {
                return this.dDApprovalOnHoldRemDateField;
            }
            set {
                this.dDApprovalOnHoldRemDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDApprovalLimitInd {
            get {
                return this.dDApprovalLimitIndField;
            }
            set {
                this.dDApprovalLimitIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDAppovalLimitAmt {
            get {
                return this.dDAppovalLimitAmtField;
            }
            set {
                this.dDAppovalLimitAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DDSuppressAdviceInd {
            get {
                return this.dDSuppressAdviceIndField;
            }
            set {
                this.dDSuppressAdviceIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DebtGrp {
            get {
                return this.debtGrpField;
            }
            set {
                this.debtGrpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DebtStatus {
            get {
                return this.debtStatusField;
            }
            set {
                this.debtStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Silent {
            get {
                return this.silentField;
            }
            set {
                this.silentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CrTimei {
            get {
                return this.crTimeiField;
            }
            set {
                this.crTimeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string PurchaseReqnConsolidation {
            get {
                return this.purchaseReqnConsolidationField;
            }
            set {
                this.purchaseReqnConsolidationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllowSaveWithError {
            get {
                return this.allowSaveWithErrorField;
            }
            set {
                this.allowSaveWithErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EDICredentialCode {
            get {
                return this.eDICredentialCodeField;
            }
            set {
                this.eDICredentialCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EDICredentialDomain {
            get {
                return this.eDICredentialDomainField;
            }
            set {
                this.eDICredentialDomainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EDICredentialNbr {
            get {
                return this.eDICredentialNbrField;
            }
            set {
                this.eDICredentialNbrField = value;
            }
        }
    }
}
