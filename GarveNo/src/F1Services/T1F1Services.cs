namespace GarveNo.F1Services {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class Document_Item {
        
        private DocumentLine_Item[] linesField;
        
        private DocumentPrintLine_Item[] printLinesField;
        
        private DocumentBankLine_Item[] bankLinesField;
        
        private DocumentOrderLine_Item[] orderLinesField;
        
        private DocumentAttachmentLine_Item[] attachmentLinesField;
        
        private string documentIdField;
        
        private string documentRef1Field;
        
        private string documentRef2Field;
        
        private string documentRef3Field;
        
        private string documentDate1Field;
        
        private string documentDate2Field;
        
        private string sourceField;
        
        private int periodField;
        
        private string documentTypeField;
        
        private string entityClrCodeField;
        
        private string entityTypeField;
        
        private bool revPeriodIndField;
        
        private int revPeriodField;
        
        private string imageServerFolderField;
        
        private string imageFileNameField;
        
        private string documentDate3Field;
        
        private string documentDate4Field;
        
        private bool taxInvRecIndField;
        
        private string taxInvRecDateField;
        
        private string contraDocumentTypeField;
        
        private string busRegNbrField;
        
        private bool postImportIndField;
        
        private string postNameField;
        
        private string postAddress1Field;
        
        private string postAddress2Field;
        
        private string postAddress3Field;
        
        private string postCityField;
        
        private string postStateField;
        
        private string postPostCodeField;
        
        private string postMessage1Field;
        
        private string postMessage2Field;
        
        private string printStatusField;
        
        private string recurTypeField;
        
        private string recurStartDateField;
        
        private string recurFirstDueDateField;
        
        private string recurFreqModeField;
        
        private int recurFreqUnitField;
        
        private string recurFreqLastDayOfMonthField;
        
        private int recurNbrOccField;
        
        private bool recurOnHoldIndField;
        
        private string recurReviewDateField;
        
        private string recurPPLedgerCodeField;
        
        private string recurPPAccNbrField;
        
        private string recurOsLedgerCodeField;
        
        private string recurOsAccNbrField;
        
        private double recurDocBaseAmountField;
        
        private double recurDocFrgnAmountField;
        
        private string postAddressCodeField;
        
        private string postCountryCodeField;
        
        private string postCountryNameField;
        
        private string exchRateTableNameField;
        
        private string exchRateDateField;
        
        private string currencyCodeField;
        
        private double exchangeRateAmountField;
        
        private string directDebitIndField;
        
        private string paymentAccountField;
        
        private string reasonSelnCodeField;
        
        private string reasonDateField;
        
        private string reasonNarr1Field;
        
        private string reasonNarr2Field;
        
        private string printReqIndField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Lines")]
        public DocumentLine_Item[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintLines")]
        public DocumentPrintLine_Item[] PrintLines {
            get {
                return this.printLinesField;
            }
            set {
                this.printLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankLines")]
        public DocumentBankLine_Item[] BankLines {
            get {
                return this.bankLinesField;
            }
            set {
                this.bankLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderLines")]
        public DocumentOrderLine_Item[] OrderLines {
            get {
                return this.orderLinesField;
            }
            set {
                this.orderLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AttachmentLines")]
        public DocumentAttachmentLine_Item[] AttachmentLines {
            get {
                return this.attachmentLinesField;
            }
            set {
                this.attachmentLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRef1 {
            get {
                return this.documentRef1Field;
            }
            set {
                this.documentRef1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRef2 {
            get {
                return this.documentRef2Field;
            }
            set {
                this.documentRef2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRef3 {
            get {
                return this.documentRef3Field;
            }
            set {
                this.documentRef3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentDate1 {
            get {
                return this.documentDate1Field;
            }
            set {
                this.documentDate1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentDate2 {
            get {
                return this.documentDate2Field;
            }
            set {
                this.documentDate2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EntityClrCode {
            get {
                return this.entityClrCodeField;
            }
            set {
                this.entityClrCodeField = value;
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
        public bool RevPeriodInd {
            get {
                return this.revPeriodIndField;
            }
            set {
                this.revPeriodIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RevPeriod {
            get {
                return this.revPeriodField;
            }
            set {
                this.revPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageServerFolder {
            get {
                return this.imageServerFolderField;
            }
            set {
                this.imageServerFolderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageFileName {
            get {
                return this.imageFileNameField;
            }
            set {
                this.imageFileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentDate3 {
            get {
                return this.documentDate3Field;
            }
            set {
                this.documentDate3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentDate4 {
            get {
                return this.documentDate4Field;
            }
            set {
                this.documentDate4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxInvRecInd {
            get {
                return this.taxInvRecIndField;
            }
            set {
                this.taxInvRecIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxInvRecDate {
            get {
                return this.taxInvRecDateField;
            }
            set {
                this.taxInvRecDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContraDocumentType {
            get {
                return this.contraDocumentTypeField;
            }
            set {
                this.contraDocumentTypeField = value;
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
        public bool PostImportInd {
            get {
                return this.postImportIndField;
            }
            set {
                this.postImportIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostName {
            get {
                return this.postNameField;
            }
            set {
                this.postNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostAddress1 {
            get {
                return this.postAddress1Field;
            }
            set {
                this.postAddress1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostAddress2 {
            get {
                return this.postAddress2Field;
            }
            set {
                this.postAddress2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostAddress3 {
            get {
                return this.postAddress3Field;
            }
            set {
                this.postAddress3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostCity {
            get {
                return this.postCityField;
            }
            set {
                this.postCityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostState {
            get {
                return this.postStateField;
            }
            set {
                this.postStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostPostCode {
            get {
                return this.postPostCodeField;
            }
            set {
                this.postPostCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostMessage1 {
            get {
                return this.postMessage1Field;
            }
            set {
                this.postMessage1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostMessage2 {
            get {
                return this.postMessage2Field;
            }
            set {
                this.postMessage2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrintStatus {
            get {
                return this.printStatusField;
            }
            set {
                this.printStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurType {
            get {
                return this.recurTypeField;
            }
            set {
                this.recurTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurStartDate {
            get {
                return this.recurStartDateField;
            }
            set {
                this.recurStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurFirstDueDate {
            get {
                return this.recurFirstDueDateField;
            }
            set {
                this.recurFirstDueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurFreqMode {
            get {
                return this.recurFreqModeField;
            }
            set {
                this.recurFreqModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RecurFreqUnit {
            get {
                return this.recurFreqUnitField;
            }
            set {
                this.recurFreqUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurFreqLastDayOfMonth {
            get {
                return this.recurFreqLastDayOfMonthField;
            }
            set {
                this.recurFreqLastDayOfMonthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RecurNbrOcc {
            get {
                return this.recurNbrOccField;
            }
            set {
                this.recurNbrOccField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RecurOnHoldInd {
            get {
                return this.recurOnHoldIndField;
            }
            set {
                this.recurOnHoldIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurReviewDate {
            get {
                return this.recurReviewDateField;
            }
            set {
                this.recurReviewDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurPPLedgerCode {
            get {
                return this.recurPPLedgerCodeField;
            }
            set {
                this.recurPPLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurPPAccNbr {
            get {
                return this.recurPPAccNbrField;
            }
            set {
                this.recurPPAccNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurOsLedgerCode {
            get {
                return this.recurOsLedgerCodeField;
            }
            set {
                this.recurOsLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurOsAccNbr {
            get {
                return this.recurOsAccNbrField;
            }
            set {
                this.recurOsAccNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RecurDocBaseAmount {
            get {
                return this.recurDocBaseAmountField;
            }
            set {
                this.recurDocBaseAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RecurDocFrgnAmount {
            get {
                return this.recurDocFrgnAmountField;
            }
            set {
                this.recurDocFrgnAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostAddressCode {
            get {
                return this.postAddressCodeField;
            }
            set {
                this.postAddressCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostCountryCode {
            get {
                return this.postCountryCodeField;
            }
            set {
                this.postCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostCountryName {
            get {
                return this.postCountryNameField;
            }
            set {
                this.postCountryNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchRateTableName {
            get {
                return this.exchRateTableNameField;
            }
            set {
                this.exchRateTableNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchRateDate {
            get {
                return this.exchRateDateField;
            }
            set {
                this.exchRateDateField = value;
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
        public double ExchangeRateAmount {
            get {
                return this.exchangeRateAmountField;
            }
            set {
                this.exchangeRateAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DirectDebitInd {
            get {
                return this.directDebitIndField;
            }
            set {
                this.directDebitIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentAccount {
            get {
                return this.paymentAccountField;
            }
            set {
                this.paymentAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonSelnCode {
            get {
                return this.reasonSelnCodeField;
            }
            set {
                this.reasonSelnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonDate {
            get {
                return this.reasonDateField;
            }
            set {
                this.reasonDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonNarr1 {
            get {
                return this.reasonNarr1Field;
            }
            set {
                this.reasonNarr1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonNarr2 {
            get {
                return this.reasonNarr2Field;
            }
            set {
                this.reasonNarr2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrintReqInd {
            get {
                return this.printReqIndField;
            }
            set {
                this.printReqIndField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class DocumentFile_Item {
        
        private Document_Item[] documentsField;
        
        private string importNameField;
        
        private string documentFileNameField;
        
        private ValidationTypeType validationTypeField;
        
        private string descriptionField;
        
        private string narration1Field;
        
        private string narration2Field;
        
        private string narration3Field;
        
        private string formatNameField;
        
        private string defDocumentTypeField;
        
        private int defPeriodField;
        
        private string calendarNameField;
        
        private string processingGroupField;
        
        private string reversalProcessingGroupField;
        
        private string balLedgerCodeField;
        
        private string balAccNbrField;
        
        private string statusField;
        
        private string entyClrCodeField;
        
        private string documentFileGroupField;
        
        private string procTypeField;
        
        private string documentFileDateField;
        
        private string balDocumentDate1Field;
        
        private string balDocumentRef1Field;
        
        private string contraDocumentTypeField;
        
        private string balVatRateTypeField;
        
        private string balVatRateCodeField;
        
        private double balVatRateAmtField;
        
        private string suspenseLedgerCodeField;
        
        private string suspenseAccNbrField;
        
        private string recurDocumentFileTypeField;
        
        private string recurGenDocRefMthField;
        
        private string documentFileWorflowAssignUserField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Documents")]
        public Document_Item[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImportName {
            get {
                return this.importNameField;
            }
            set {
                this.importNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentFileName {
            get {
                return this.documentFileNameField;
            }
            set {
                this.documentFileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ValidationTypeType ValidationType {
            get {
                return this.validationTypeField;
            }
            set {
                this.validationTypeField = value;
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
        public string Narration1 {
            get {
                return this.narration1Field;
            }
            set {
                this.narration1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration2 {
            get {
                return this.narration2Field;
            }
            set {
                this.narration2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration3 {
            get {
                return this.narration3Field;
            }
            set {
                this.narration3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FormatName {
            get {
                return this.formatNameField;
            }
            set {
                this.formatNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefDocumentType {
            get {
                return this.defDocumentTypeField;
            }
            set {
                this.defDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DefPeriod {
            get {
                return this.defPeriodField;
            }
            set {
                this.defPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CalendarName {
            get {
                return this.calendarNameField;
            }
            set {
                this.calendarNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingGroup {
            get {
                return this.processingGroupField;
            }
            set {
                this.processingGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReversalProcessingGroup {
            get {
                return this.reversalProcessingGroupField;
            }
            set {
                this.reversalProcessingGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BalLedgerCode {
            get {
                return this.balLedgerCodeField;
            }
            set {
                this.balLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BalAccNbr {
            get {
                return this.balAccNbrField;
            }
            set {
                this.balAccNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EntyClrCode {
            get {
                return this.entyClrCodeField;
            }
            set {
                this.entyClrCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentFileGroup {
            get {
                return this.documentFileGroupField;
            }
            set {
                this.documentFileGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcType {
            get {
                return this.procTypeField;
            }
            set {
                this.procTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentFileDate {
            get {
                return this.documentFileDateField;
            }
            set {
                this.documentFileDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BalDocumentDate1 {
            get {
                return this.balDocumentDate1Field;
            }
            set {
                this.balDocumentDate1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BalDocumentRef1 {
            get {
                return this.balDocumentRef1Field;
            }
            set {
                this.balDocumentRef1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContraDocumentType {
            get {
                return this.contraDocumentTypeField;
            }
            set {
                this.contraDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BalVatRateType {
            get {
                return this.balVatRateTypeField;
            }
            set {
                this.balVatRateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BalVatRateCode {
            get {
                return this.balVatRateCodeField;
            }
            set {
                this.balVatRateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BalVatRateAmt {
            get {
                return this.balVatRateAmtField;
            }
            set {
                this.balVatRateAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SuspenseLedgerCode {
            get {
                return this.suspenseLedgerCodeField;
            }
            set {
                this.suspenseLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SuspenseAccNbr {
            get {
                return this.suspenseAccNbrField;
            }
            set {
                this.suspenseAccNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurDocumentFileType {
            get {
                return this.recurDocumentFileTypeField;
            }
            set {
                this.recurDocumentFileTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecurGenDocRefMth {
            get {
                return this.recurGenDocRefMthField;
            }
            set {
                this.recurGenDocRefMthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentFileWorflowAssignUser {
            get {
                return this.documentFileWorflowAssignUserField;
            }
            set {
                this.documentFileWorflowAssignUserField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class ChartAccountCriteriaItem {
        
        private string columnIdField;
        
        private string operatorField;
        
        private string columnNameField;
        
        private string value1Field;
        
        private string value2Field;
        
        public ChartAccountCriteriaItem() {
            this.columnIdField = "";
            this.operatorField = "";
            this.columnNameField = "";
            this.value1Field = "";
            this.value2Field = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ColumnId {
            get {
                return this.columnIdField;
            }
            set {
                this.columnIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ColumnName {
            get {
                return this.columnNameField;
            }
            set {
                this.columnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class AppVersion {
        
        private int majorField;
        
        private int minorField;
        
        private int revisionField;
        
        private int patchField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Patch {
            get {
                return this.patchField;
            }
            set {
                this.patchField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://VelviNixCorp.com/ALNETIA.F1.Public/Services")]
    public class Authentication {
        
        private string userIdField;
        
        private string passwordField;
        
        private string configField;
        
        private string functionNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FunctionName {
            get {
                return this.functionNameField;
            }
            set {
                this.functionNameField = value;
            }
        }
    }
}
