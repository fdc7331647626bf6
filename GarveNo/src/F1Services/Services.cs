namespace GarveNo.F1Services {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public partial class ChartAccountAddress_Item {
        
        private string chartNameField;
        
        private string accountNumberField;
        
        private string addressCodeField;
        
        private string addressTypeField;
        
        private string descriptionField;
        
        private string postalNameField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string cityField;
        
        private string stateField;
        
        private string postCodeField;
        
        private string delvPointIdField;
        
        private string delvPointIdBarcodeField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private string phoneNumberField;
        
        private string faxNumberField;
        
        private string emailAddressField;
        
        private string instructionsField;
        
        private string contactTitleField;
        
        private string contactFirstNamesField;
        
        private string contactInitialsField;
        
        private string contactNameField;
        
        private string contactPositionField;
        
        private string contactDetailsField;
        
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
        public string AddressCode {
            get {
                return this.addressCodeField;
            }
            set {
                this.addressCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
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
        public string ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public partial class ChartAccountPaymentAccount_Item {
        
        private string chartNameField;
        
        private string accountNumberField;
        
        private string entityTypeField;
        
        private string acctTypeField;
        
        private string payAcctIdField;
        
        private string defaultAcctIndField;
        
        private string acctNameField;
        
        private string bankCodeField;
        
        private string bankCodeTypeField;
        
        private string bankNameField;
        
        private string bsbCodeField;
        
        private string acctNbrField;
        
        private string payAcctDescrField;
        
        private string domBankBranchCdField;
        
        private string countryCodeField;
        
        private string ibanCodeField;
        
        private string swiftCodeField;
        
        private string cardNbrField;
        
        private string cardHolderNameField;
        
        private string verificationCodeField;
        
        private int expiryDateField;
        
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
        public string EntityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PayAcctId {
            get {
                return this.payAcctIdField;
            }
            set {
                this.payAcctIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultAcctInd {
            get {
                return this.defaultAcctIndField;
            }
            set {
                this.defaultAcctIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AcctName {
            get {
                return this.acctNameField;
            }
            set {
                this.acctNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BankCode {
            get {
                return this.bankCodeField;
            }
            set {
                this.bankCodeField = value;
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
        public string AcctNbr {
            get {
                return this.acctNbrField;
            }
            set {
                this.acctNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PayAcctDescr {
            get {
                return this.payAcctDescrField;
            }
            set {
                this.payAcctDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DomBankBranchCd {
            get {
                return this.domBankBranchCdField;
            }
            set {
                this.domBankBranchCdField = value;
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
        public string IbanCode {
            get {
                return this.ibanCodeField;
            }
            set {
                this.ibanCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SwiftCode {
            get {
                return this.swiftCodeField;
            }
            set {
                this.swiftCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardNbr {
            get {
                return this.cardNbrField;
            }
            set {
                this.cardNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VerificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public partial class ChartAccountARTransmissionMethod_Item {
        private string invoiceIndicatorField;

        private string invoicePrintIndicatorField;

        private string invoiceFaxIndicatorField;

        private string invoiceEmailIndicatorField;

        private string invoiceEmailAttachmentTypeField;

        private string invoiceEmailSeparatorCharField;

        private string invoiceEmailQuoteCharField;

        private string invoiceExportIndicatorField;

        private string invoiceDefaultAddressCodeField;

        private string receiptIndicatorField;

        private string receiptPrintIndicatorField;

        private string receiptFaxIndicatorField;

        private string receiptEmailIndicatorField;

        private string receiptEmailAttachmentTypeField;

        private string receiptEmailSeparatorCharField;

        private string receiptEmailQuoteCharField;

        private string receiptExportIndicatorField;

        private string receiptDefaultAddressCodeField;

        private string statementIndicatorField;

        private string statementPrintIndicatorField;

        private string statementFaxIndicatorField;

        private string statementEmailIndicatorField;

        private string statementEmailAttachmentTypeField;

        private string statementEmailSeparatorCharField;

        private string statementEmailQuoteCharField;

        private string statementExportIndicatorField;

        private string statementDefaultAddressCodeField;

        private string directDebitIndicatorField;

        private string directDebitPrintIndicatorField;

        private string directDebitFaxIndicatorField;

        private string directDebitEmailIndicatorField;

        private string directDebitEmailAttachmentTypeField;

        private string directDebitEmailSeparatorCharField;

        private string directDebitEmailQuoteCharField;

        private string directDebitExportIndicatorField;

        private string directDebitDefaultAddressCodeField;

        private string arrangementIndicatorField;

        private string arrangementPrintIndicatorField;

        private string arrangementFaxIndicatorField;

        private string arrangementEmailIndicatorField;

        private string arrangementEmailAttachmentTypeField;

        private string arrangementEmailSeparatorCharField;

        private string arrangementEmailQuoteCharField;

        private string arrangementExportIndicatorField;

        private string arrangementDefaultAddressCodeField;

        public ChartAccountARTransmissionMethod_Item() {
            this.invoiceIndicatorField = "";
            this.invoicePrintIndicatorField = "";
            this.invoiceFaxIndicatorField = "";
            this.invoiceEmailIndicatorField = "";
            this.invoiceEmailAttachmentTypeField = "";
            this.invoiceEmailSeparatorCharField = "";
            this.invoiceEmailQuoteCharField = "";
            this.invoiceExportIndicatorField = "";
            this.invoiceDefaultAddressCodeField = "";
            this.receiptIndicatorField = "";
            this.receiptPrintIndicatorField = "";
            this.receiptFaxIndicatorField = "";
            this.receiptEmailIndicatorField = "";
            this.receiptEmailAttachmentTypeField = "";
            this.receiptEmailSeparatorCharField = "";
            this.receiptEmailQuoteCharField = "";
            this.receiptExportIndicatorField = "";
            this.receiptDefaultAddressCodeField = "";
            this.statementIndicatorField = "";
            this.statementPrintIndicatorField = "";
            this.statementFaxIndicatorField = "";
            this.statementEmailIndicatorField = "";
            this.statementEmailAttachmentTypeField = "";
            this.statementEmailSeparatorCharField = "";
            this.statementEmailQuoteCharField = "";
            this.statementExportIndicatorField = "";
            this.statementDefaultAddressCodeField = "";
            this.directDebitIndicatorField = "";
            this.directDebitPrintIndicatorField = "";
            this.directDebitFaxIndicatorField = "";
            this.directDebitEmailIndicatorField = "";
            this.directDebitEmailAttachmentTypeField = "";
            this.directDebitEmailSeparatorCharField = "";
            this.directDebitEmailQuoteCharField = "";
            this.directDebitExportIndicatorField = "";
            this.directDebitDefaultAddressCodeField = "";
            this.arrangementIndicatorField = "";
            this.arrangementPrintIndicatorField = "";
            this.arrangementFaxIndicatorField = "";
            this.arrangementEmailIndicatorField = "";
            this.arrangementEmailAttachmentTypeField = "";
            this.arrangementEmailSeparatorCharField = "";
            this.arrangementEmailQuoteCharField = "";
            this.arrangementExportIndicatorField = "";
            this.arrangementDefaultAddressCodeField = "";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceIndicator {
            get {
                return this.invoiceIndicatorField;
            }
            set {
                this.invoiceIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePrintIndicator {
            get {
                return this.invoicePrintIndicatorField;
            }
            set {
                this.invoicePrintIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceFaxIndicator {
            get {
                return this.invoiceFaxIndicatorField;
            }
            set {
                this.invoiceFaxIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceEmailIndicator {
            get {
                return this.invoiceEmailIndicatorField;
            }
            set {
                this.invoiceEmailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceEmailAttachmentType {
            get {
                return this.invoiceEmailAttachmentTypeField;
            }
            set {
                this.invoiceEmailAttachmentTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceEmailSeparatorChar {
            get {
                return this.invoiceEmailSeparatorCharField;
            }
            set {
                this.invoiceEmailSeparatorCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceEmailQuoteChar {
            get {
                return this.invoiceEmailQuoteCharField;
            }
            set {
                this.invoiceEmailQuoteCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceExportIndicator {
            get {
                return this.invoiceExportIndicatorField;
            }
            set {
                this.invoiceExportIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceDefaultAddressCode {
            get {
                return this.invoiceDefaultAddressCodeField;
            }
            set {
                this.invoiceDefaultAddressCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptIndicator {
            get {
                return this.receiptIndicatorField;
            }
            set {
                this.receiptIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptPrintIndicator {
            get {
                return this.receiptPrintIndicatorField;
            }
            set {
                this.receiptPrintIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptFaxIndicator {
            get {
                return this.receiptFaxIndicatorField;
            }
            set {
                this.receiptFaxIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptEmailIndicator {
            get {
                return this.receiptEmailIndicatorField;
            }
            set {
                this.receiptEmailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptEmailAttachmentType {
            get {
                return this.receiptEmailAttachmentTypeField;
            }
            set {
                this.receiptEmailAttachmentTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptEmailSeparatorChar {
            get {
                return this.receiptEmailSeparatorCharField;
            }
            set {
                this.receiptEmailSeparatorCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptEmailQuoteChar {
            get {
                return this.receiptEmailQuoteCharField;
            }
            set {
                this.receiptEmailQuoteCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptExportIndicator {
            get {
                return this.receiptExportIndicatorField;
            }
            set {
                this.receiptExportIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptDefaultAddressCode {
            get {
                return this.receiptDefaultAddressCodeField;
            }
            set {
                this.receiptDefaultAddressCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementIndicator {
            get {
                return this.statementIndicatorField;
            }
            set {
                this.statementIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementPrintIndicator {
            get {
                return this.statementPrintIndicatorField;
            }
            set {
                this.statementPrintIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementFaxIndicator {
            get {
                return this.statementFaxIndicatorField;
            }
            set {
                this.statementFaxIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementEmailIndicator {
            get {
                return this.statementEmailIndicatorField;
            }
            set {
                this.statementEmailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementEmailAttachmentType {
            get {
                return this.statementEmailAttachmentTypeField;
            }
            set {
                this.statementEmailAttachmentTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementEmailSeparatorChar {
            get {
                return this.statementEmailSeparatorCharField;
            }
            set {
                this.statementEmailSeparatorCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementEmailQuoteChar {
            get {
                return this.statementEmailQuoteCharField;
            }
            set {
                this.statementEmailQuoteCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementExportIndicator {
            get {
                return this.statementExportIndicatorField;
            }
            set {
                this.statementExportIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StatementDefaultAddressCode {
            get {
                return this.statementDefaultAddressCodeField;
            }
            set {
                this.statementDefaultAddressCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitIndicator {
            get {
                return this.directDebitIndicatorField;
            }
            set {
                this.directDebitIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitPrintIndicator {
            get {
                return this.directDebitPrintIndicatorField;
            }
            set {
                this.directDebitPrintIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitFaxIndicator {
            get {
                return this.directDebitFaxIndicatorField;
            }
            set {
                this.directDebitFaxIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitEmailIndicator {
            get {
                return this.directDebitEmailIndicatorField;
            }
            set {
                this.directDebitEmailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitEmailAttachmentType {
            get {
                return this.directDebitEmailAttachmentTypeField;
            }
            set {
                this.directDebitEmailAttachmentTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitEmailSeparatorChar {
            get {
                return this.directDebitEmailSeparatorCharField;
            }
            set {
                this.directDebitEmailSeparatorCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitEmailQuoteChar {
            get {
                return this.directDebitEmailQuoteCharField;
            }
            set {
                this.directDebitEmailQuoteCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitExportIndicator {
            get {
                return this.directDebitExportIndicatorField;
            }
            set {
                this.directDebitExportIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DirectDebitDefaultAddressCode {
            get {
                return this.directDebitDefaultAddressCodeField;
            }
            set {
                this.directDebitDefaultAddressCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementIndicator {
            get {
                return this.arrangementIndicatorField;
            }
            set {
                this.arrangementIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementPrintIndicator {
            get {
                return this.arrangementPrintIndicatorField;
            }
            set {
                this.arrangementPrintIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementFaxIndicator {
            get {
                return this.arrangementFaxIndicatorField;
            }
            set {
                this.arrangementFaxIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementEmailIndicator {
            get {
                return this.arrangementEmailIndicatorField;
            }
            set {
                this.arrangementEmailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementEmailAttachmentType {
            get {
                return this.arrangementEmailAttachmentTypeField;
            }
            set {
                this.arrangementEmailAttachmentTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementEmailSeparatorChar {
            get {
                return this.arrangementEmailSeparatorCharField;
            }
            set {
                this.arrangementEmailSeparatorCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementEmailQuoteChar {
            get {
                return this.arrangementEmailQuoteCharField;
            }
            set {
                this.arrangementEmailQuoteCharField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementExportIndicator {
            get {
                return this.arrangementExportIndicatorField;
            }
            set {
                this.arrangementExportIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ArrangementDefaultAddressCode {
            get {
                return this.arrangementDefaultAddressCodeField;
            }
            set {
                this.arrangementDefaultAddressCodeField = value;
            }
        }
    }
}
