using System.ComponentModel;
namespace GarveNo.INServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class Order_Item : Order_Summary_Item {
        
        private UserFieldDefinitionData[] userFieldDefinitionsField;
        
        private UserFieldData[] userFieldDataField;
        
        private SelectionCodeDefinitionData[] selectionCodeDefinitionsField;
        
        private SelectionCodeData[] selectionCodeDataField;
        
        private AuthorisationHistoryData[] authorisationHistoryField;
        
        private OrderAmendment[] orderAmendmentsField;
        
        private OrderLine[] linesField;
        
        private string suppAddrCodeField;
        
        private string amendAuthCodeField;
        
        private string amendLimitStatusField;
        
        private string amendPrintedField;
        
        private int backorderNbrLinesField;
        
        private double backorderOutstandingDissAmtField;
        
        private double backorderOutstandingDissAmtIncField;
        
        private double backorderOutstandingDissForeignAmtField;
        
        private double backorderOutstandingDissForeignAmtIncField;
        
        private double backorderTotalDissAmtField;
        
        private double backorderTotalDissAmtIncField;
        
        private double backorderTotalDissForeignAmtField;
        
        private double backorderTotalDissForeignAmtIncField;
        
        private string deliveryAuthCodeField;
        
        private string deliveryLimitStatusField;
        
        private int deliveryNbrLinesField;
        
        private double deliveryOutstandingDissAmtField;
        
        private double deliveryOutstandingDissAmtIncField;
        
        private double deliveryOutstandingDissForeignAmtField;
        
        private double deliveryOutstandingDissForeignAmtIncField;
        
        private string deliveryProcessDateField;
        
        private string deliveryProcessUserNameField;
        
        private double deliveryTotalDissAmtField;
        
        private double deliveryTotalDissAmtIncField;
        
        private double deliveryTotalDissForeignAmtField;
        
        private double deliveryTotalDissForeignAmtIncField;
        
        private string dueDateField;
        
        private string expiryDateField;
        
        private double followOutstandingDissAmtField;
        
        private double followOutstandingDissAmtIncField;
        
        private double followOutstandingDissForeignAmtField;
        
        private double followOutstandingDissForeignAmtIncField;
        
        private double followTotalDissAmtField;
        
        private double followTotalDissAmtIncField;
        
        private double followTotalDissForeignAmtField;
        
        private double followTotalDissForeignAmtIncField;
        
        private bool isForeignCurrencyField;
        
        private string baseCurrencyCodeField;
        
        private string vatTermField;
        
        private string inventoryNameField;
        
        private string currencyCodeField;
        
        private string exchangeRateTableNameField;
        
        private string invoiceExchangeRateTableNameField;
        
        private string orderExchangeRateDateField;
        
        private double orderExchangeRateField;
        
        private string deliveryExchangeRateDateField;
        
        private double deliveryExchangeRateField;
        
        private string invoiceExchangeRateDateField;
        
        private double invoiceExchangeRateField;
        
        private string invoiceAuthCodeField;
        
        private string invoiceBatchNameField;
        
        private double invoiceDocumentNbrField;
        
        private string invoiceLimitStatusField;
        
        private string invoiceNbrField;
        
        private double invoiceOutstandingDissAmtField;
        
        private double invoiceOutstandingDissAmtIncField;
        
        private double invoiceOutstandingDissForeignAmtField;
        
        private double invoiceOutstandingDissForeignAmtIncField;
        
        private string invoiceProcessDateField;
        
        private string invoiceProcessUserNameField;
        
        private double invoiceTotalDissAmtField;
        
        private double invoiceTotalDissAmtIncField;
        
        private double invoiceTotalDissForeignAmtField;
        
        private double invoiceTotalDissForeignAmtIncField;
        
        private int invoiceTransactionNbrField;
        
        private string lastAmendDateField;
        
        private string lastAmendTimeField;
        
        private string lastAmendUserField;
        
        private string locationDescriptionField;
        
        private string orderCommentField;
        
        private string orderDateField;
        
        private double orderOutstandingDissAmtField;
        
        private double orderOutstandingDissAmtIncField;
        
        private double orderOutstandingDissForeignAmtField;
        
        private double orderOutstandingDissForeignAmtIncField;
        
        private string orderProcessDateField;
        
        private string orderProcessUserNameField;
        
        private double orderTotalDissAmtField;
        
        private double orderTotalDissAmtIncField;
        
        private double orderTotalDissForeignAmtField;
        
        private double orderTotalDissForeignAmtIncField;
        
        private string orderTypeField;
        
        private string originalAuthCodeField;
        
        private string processingGroupDescriptionField;
        
        private string processingGroupNameField;
        
        private string supplierReferenceField;
        
        private string requisitionAuthCodeField;
        
        private string requisitionLimitStatusField;
        
        private string requisitionNbrField;
        
        private string requisitionUserNameField;
        
        private string subLocationDescriptionField;
        
        private string dataEntrySupplierAccountNbriField;
        
        private string supplierLedgerCodeField;
        
        private string supplierLedgerNameField;
        
        private string statusCodeField;
        
        private string stageCodeField;
        
        private double supplierReturnsAmtField;
        
        private double supplierReturnsForeignAmtField;
        
        private double supplierReturnsForeignAmtIncField;
        
        private double supplierReturnsUnits1Field;
        
        private string taxTypeField;
        
        private int totalNbrDissField;
        
        private int totalNbrLinesField;
        
        private bool postExpensesDeliveryIndField;
        
        private string supplierLedgerDescriptionField;
        
        private string amendStatusDescriptionField;
        
        private int supplierReturnBackorderNbrField;
        
        private double supplierReturnOutstandingDissAmtField;
        
        private double supplierReturnOutstandingDissAmtIncField;
        
        private double supplierReturnOutstandingDissForeignAmtField;
        
        private double supplierReturnOutstandingDissForeignAmtIncField;
        
        private double supplierReturnTotalDissAmtField;
        
        private double supplierReturnTotalDissForeignAmtField;
        
        private double supplierReturnBackorderOutstandingDissAmtField;
        
        private double supplierReturnBackorderOutstandingDissAmtIncField;
        
        private double supplierReturnBackorderOutstandingDissForeignAmtField;
        
        private double supplierReturnBackorderOutstandingDissForeignAmtIncField;
        
        private double supplierReturnBackorderTotalDissAmtField;
        
        private string supplierCodeDescriptionField;
        
        private string vatRateCodeField;
        
        private string consolidatedOrderIndField;
        
        private bool isVatEnabledField;

        public Order_Item() {
            this.suppAddrCodeField = "";
            this.amendAuthCodeField = "";
            this.amendLimitStatusField = "";
            this.amendPrintedField = "";
            this.backorderNbrLinesField = 0;
            this.backorderOutstandingDissAmtField = 0D;
            this.backorderOutstandingDissAmtIncField = 0D;
            this.backorderOutstandingDissForeignAmtField = 0D;
            this.backorderOutstandingDissForeignAmtIncField = 0D;
            this.backorderTotalDissAmtField = 0D;
            this.backorderTotalDissAmtIncField = 0D;
            this.backorderTotalDissForeignAmtField = 0D;
            this.backorderTotalDissForeignAmtIncField = 0D;
            this.deliveryAuthCodeField = "";
            this.deliveryLimitStatusField = "";
            this.deliveryNbrLinesField = 0;
            this.deliveryOutstandingDissAmtField = 0D;
            this.deliveryOutstandingDissAmtIncField = 0D;
            this.deliveryOutstandingDissForeignAmtField = 0D;
            this.deliveryOutstandingDissForeignAmtIncField = 0D;
            this.deliveryProcessDateField = "";
            this.deliveryProcessUserNameField = "";
            this.deliveryTotalDissAmtField = 0D;
            this.deliveryTotalDissAmtIncField = 0D;
            this.deliveryTotalDissForeignAmtField = 0D;
            this.deliveryTotalDissForeignAmtIncField = 0D;
            this.dueDateField = "";
            this.expiryDateField = "";
            this.followOutstandingDissAmtField = 0D;
            this.followOutstandingDissAmtIncField = 0D;
            this.followOutstandingDissForeignAmtField = 0D;
            this.followOutstandingDissForeignAmtIncField = 0D;
            this.followTotalDissAmtField = 0D;
            this.followTotalDissAmtIncField = 0D;
            this.followTotalDissForeignAmtField = 0D;
            this.followTotalDissForeignAmtIncField = 0D;
            this.isForeignCurrencyField = false;
            this.baseCurrencyCodeField = "";
            this.vatTermField = "";
            this.inventoryNameField = "";
            this.currencyCodeField = "";
            this.exchangeRateTableNameField = "";
            this.invoiceExchangeRateTableNameField = "";
            this.orderExchangeRateDateField = "";
            this.orderExchangeRateField = 0D;
            this.deliveryExchangeRateDateField = "";
            this.deliveryExchangeRateField = 0D;
            this.invoiceExchangeRateDateField = "";
            this.invoiceExchangeRateField = 0D;
            this.invoiceAuthCodeField = "";
            this.invoiceBatchNameField = "";
            this.invoiceDocumentNbrField = 0D;
            this.invoiceLimitStatusField = "";
            this.invoiceNbrField = "";
            this.invoiceOutstandingDissAmtField = 0D;
            this.invoiceOutstandingDissAmtIncField = 0D;
            this.invoiceOutstandingDissForeignAmtField = 0D;
            this.invoiceOutstandingDissForeignAmtIncField = 0D;
            this.invoiceProcessDateField = "";
            this.invoiceProcessUserNameField = "";
            this.invoiceTotalDissAmtField = 0D;
            this.invoiceTotalDissAmtIncField = 0D;
            this.invoiceTotalDissForeignAmtField = 0D;
            this.invoiceTotalDissForeignAmtIncField = 0D;
            this.invoiceTransactionNbrField = 0;
            this.lastAmendDateField = "";
            this.lastAmendTimeField = "";
            this.lastAmendUserField = "";
            this.locationDescriptionField = "";
            this.orderCommentField = "";
            this.orderDateField = "";
            this.orderOutstandingDissAmtField = 0D;
            this.orderOutstandingDissAmtIncField = 0D;
            this.orderOutstandingDissForeignAmtField = 0D;
            this.orderOutstandingDissForeignAmtIncField = 0D;
            this.orderProcessDateField = "";
            this.orderProcessUserNameField = "";
            this.orderTotalDissAmtField = 0D;
            this.orderTotalDissAmtIncField = 0D;
            this.orderTotalDissForeignAmtField = 0D;
            this.orderTotalDissForeignAmtIncField = 0D;
            this.orderTypeField = "";
            this.originalAuthCodeField = "";
            this.processingGroupDescriptionField = "";
            this.processingGroupNameField = "";
            this.supplierReferenceField = "";
            this.requisitionAuthCodeField = "";
            this.requisitionLimitStatusField = "";
            this.requisitionNbrField = "";
            this.requisitionUserNameField = "";
            this.subLocationDescriptionField = "";
            this.dataEntrySupplierAccountNbriField = "";
            this.supplierLedgerCodeField = "";
            this.supplierLedgerNameField = "";
            this.statusCodeField = "";
            this.stageCodeField = "";
            this.supplierReturnsAmtField = 0D;
            this.supplierReturnsForeignAmtField = 0D;
            this.supplierReturnsForeignAmtIncField = 0D;
            this.supplierReturnsUnits1Field = 0D;
            this.taxTypeField = "";
            this.totalNbrDissField = 0;
            this.totalNbrLinesField = 0;
            this.postExpensesDeliveryIndField = false;
            this.supplierLedgerDescriptionField = "";
            this.amendStatusDescriptionField = "";
            this.supplierReturnBackorderNbrField = 0;
            this.supplierReturnOutstandingDissAmtField = 0D;
            this.supplierReturnOutstandingDissAmtIncField = 0D;
            this.supplierReturnOutstandingDissForeignAmtField = 0D;
            this.supplierReturnOutstandingDissForeignAmtIncField = 0D;
            this.supplierReturnTotalDissAmtField = 0D;
            this.supplierReturnTotalDissForeignAmtField = 0D;
            this.supplierReturnBackorderOutstandingDissAmtField = 0D;
            this.supplierReturnBackorderOutstandingDissAmtIncField = 0D;
            this.supplierReturnBackorderOutstandingDissForeignAmtField = 0D;
            this.supplierReturnBackorderOutstandingDissForeignAmtIncField = 0D;
            this.supplierReturnBackorderTotalDissAmtField = 0D;
            this.supplierCodeDescriptionField = "";
            this.vatRateCodeField = "";
            this.consolidatedOrderIndField = "";
            this.isVatEnabledField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinitions")]
        public UserFieldDefinitionData[] UserFieldDefinitions {
            get {
                return this.userFieldDefinitionsField;
            }
            set {
                this.userFieldDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFields")]
        public UserFieldData[] UserFieldData {
            get {
                return this.userFieldDataField;
            }
            set {
                this.userFieldDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinitions")]
        public SelectionCodeDefinitionData[] SelectionCodeDefinitions {
            get {
                return this.selectionCodeDefinitionsField;
            }
            set {
                this.selectionCodeDefinitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodes")]
        public SelectionCodeData[] SelectionCodeData {
            get {
                return this.selectionCodeDataField;
            }
            set {
                this.selectionCodeDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AuthorisationHistory")]
        public AuthorisationHistoryData[] AuthorisationHistory {
            get {
                return this.authorisationHistoryField;
            }
            set {
                this.authorisationHistoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderAmendments")]
        public OrderAmendment[] OrderAmendments {
            get {
                return this.orderAmendmentsField;
            }
            set {
                this.orderAmendmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Line")]
        public OrderLine[] Lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SuppAddrCode {
            get {
                return this.suppAddrCodeField;
            }
            set {
                this.suppAddrCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendAuthCode {
            get {
                return this.amendAuthCodeField;
            }
            set {
                this.amendAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendLimitStatus {
            get {
                return this.amendLimitStatusField;
            }
            set {
                this.amendLimitStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendPrinted {
            get {
                return this.amendPrintedField;
            }
            set {
                this.amendPrintedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int BackorderNbrLines {
            get {
                return this.backorderNbrLinesField;
            }
            set {
                this.backorderNbrLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissAmt {
            get {
                return this.backorderOutstandingDissAmtField;
            }
            set {
                this.backorderOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissAmtInc {
            get {
                return this.backorderOutstandingDissAmtIncField;
            }
            set {
                this.backorderOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissForeignAmt {
            get {
                return this.backorderOutstandingDissForeignAmtField;
            }
            set {
                this.backorderOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissForeignAmtInc {
            get {
                return this.backorderOutstandingDissForeignAmtIncField;
            }
            set {
                this.backorderOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissAmt {
            get {
                return this.backorderTotalDissAmtField;
            }
            set {
                this.backorderTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissAmtInc {
            get {
                return this.backorderTotalDissAmtIncField;
            }
            set {
                this.backorderTotalDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissForeignAmt {
            get {
                return this.backorderTotalDissForeignAmtField;
            }
            set {
                this.backorderTotalDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissForeignAmtInc {
            get {
                return this.backorderTotalDissForeignAmtIncField;
            }
            set {
                this.backorderTotalDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryAuthCode {
            get {
                return this.deliveryAuthCodeField;
            }
            set {
                this.deliveryAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryLimitStatus {
            get {
                return this.deliveryLimitStatusField;
            }
            set {
                this.deliveryLimitStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int DeliveryNbrLines {
            get {
                return this.deliveryNbrLinesField;
            }
            set {
                this.deliveryNbrLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissAmt {
            get {
                return this.deliveryOutstandingDissAmtField;
            }
            set {
                this.deliveryOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissAmtInc {
            get {
                return this.deliveryOutstandingDissAmtIncField;
            }
            set {
                this.deliveryOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissForeignAmt {
            get {
                return this.deliveryOutstandingDissForeignAmtField;
            }
            set {
                this.deliveryOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissForeignAmtInc {
            get {
                return this.deliveryOutstandingDissForeignAmtIncField;
            }
            set {
                this.deliveryOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryProcessDate {
            get {
                return this.deliveryProcessDateField;
            }
            set {
                this.deliveryProcessDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryProcessUserName {
            get {
                return this.deliveryProcessUserNameField;
            }
            set {
                this.deliveryProcessUserNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissAmt {
            get {
                return this.deliveryTotalDissAmtField;
            }
            set {
                this.deliveryTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissAmtInc {
            get {
                return this.deliveryTotalDissAmtIncField;
            }
            set {
                this.deliveryTotalDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissForeignAmt {
            get {
                return this.deliveryTotalDissForeignAmtField;
            }
            set {
                this.deliveryTotalDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissForeignAmtInc {
            get {
                return this.deliveryTotalDissForeignAmtIncField;
            }
            set {
                this.deliveryTotalDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissAmt {
            get {
                return this.followOutstandingDissAmtField;
            }
            set {
                this.followOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissAmtInc {
            get {
                return this.followOutstandingDissAmtIncField;
            }
            set {
                this.followOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissForeignAmt {
            get {
                return this.followOutstandingDissForeignAmtField;
            }
            set {
                this.followOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissForeignAmtInc {
            get {
                return this.followOutstandingDissForeignAmtIncField;
            }
            set {
                this.followOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissAmt {
            get {
                return this.followTotalDissAmtField;
            }
            set {
                this.followTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissAmtInc {
            get {
                return this.followTotalDissAmtIncField;
            }
            set {
                this.followTotalDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissForeignAmt {
            get {
                return this.followTotalDissForeignAmtField;
            }
            set {
                this.followTotalDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissForeignAmtInc {
            get {
                return this.followTotalDissForeignAmtIncField;
            }
            set {
                this.followTotalDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsForeignCurrency {
            get {
                return this.isForeignCurrencyField;
            }
            set {
                this.isForeignCurrencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BaseCurrencyCode {
            get {
                return this.baseCurrencyCodeField;
            }
            set {
                this.baseCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatTerm {
            get {
                return this.vatTermField;
            }
            set {
                this.vatTermField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryName {
            get {
                return this.inventoryNameField;
            }
            set {
                this.inventoryNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExchangeRateTableName {
            get {
                return this.exchangeRateTableNameField;
            }
            set {
                this.exchangeRateTableNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceExchangeRateTableName {
            get {
                return this.invoiceExchangeRateTableNameField;
            }
            set {
                this.invoiceExchangeRateTableNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderExchangeRateDate {
            get {
                return this.orderExchangeRateDateField;
            }
            set {
                this.orderExchangeRateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderExchangeRate {
            get {
                return this.orderExchangeRateField;
            }
            set {
                this.orderExchangeRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryExchangeRateDate {
            get {
                return this.deliveryExchangeRateDateField;
            }
            set {
                this.deliveryExchangeRateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryExchangeRate {
            get {
                return this.deliveryExchangeRateField;
            }
            set {
                this.deliveryExchangeRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceExchangeRateDate {
            get {
                return this.invoiceExchangeRateDateField;
            }
            set {
                this.invoiceExchangeRateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceExchangeRate {
            get {
                return this.invoiceExchangeRateField;
            }
            set {
                this.invoiceExchangeRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceAuthCode {
            get {
                return this.invoiceAuthCodeField;
            }
            set {
                this.invoiceAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceBatchName {
            get {
                return this.invoiceBatchNameField;
            }
            set {
                this.invoiceBatchNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDocumentNbr {
            get {
                return this.invoiceDocumentNbrField;
            }
            set {
                this.invoiceDocumentNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceLimitStatus {
            get {
                return this.invoiceLimitStatusField;
            }
            set {
                this.invoiceLimitStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceNbr {
            get {
                return this.invoiceNbrField;
            }
            set {
                this.invoiceNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissAmt {
            get {
                return this.invoiceOutstandingDissAmtField;
            }
            set {
                this.invoiceOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissAmtInc {
            get {
                return this.invoiceOutstandingDissAmtIncField;
            }
            set {
                this.invoiceOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissForeignAmt {
            get {
                return this.invoiceOutstandingDissForeignAmtField;
            }
            set {
                this.invoiceOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissForeignAmtInc {
            get {
                return this.invoiceOutstandingDissForeignAmtIncField;
            }
            set {
                this.invoiceOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceProcessDate {
            get {
                return this.invoiceProcessDateField;
            }
            set {
                this.invoiceProcessDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceProcessUserName {
            get {
                return this.invoiceProcessUserNameField;
            }
            set {
                this.invoiceProcessUserNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissAmt {
            get {
                return this.invoiceTotalDissAmtField;
            }
            set {
                this.invoiceTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissAmtInc {
            get {
                return this.invoiceTotalDissAmtIncField;
            }
            set {
                this.invoiceTotalDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissForeignAmt {
            get {
                return this.invoiceTotalDissForeignAmtField;
            }
            set {
                this.invoiceTotalDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissForeignAmtInc {
            get {
                return this.invoiceTotalDissForeignAmtIncField;
            }
            set {
                this.invoiceTotalDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int InvoiceTransactionNbr {
            get {
                return this.invoiceTransactionNbrField;
            }
            set {
                this.invoiceTransactionNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastAmendDate {
            get {
                return this.lastAmendDateField;
            }
            set {
                this.lastAmendDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastAmendTime {
            get {
                return this.lastAmendTimeField;
            }
            set {
                this.lastAmendTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LastAmendUser {
            get {
                return this.lastAmendUserField;
            }
            set {
                this.lastAmendUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LocationDescription {
            get {
                return this.locationDescriptionField;
            }
            set {
                this.locationDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderComment {
            get {
                return this.orderCommentField;
            }
            set {
                this.orderCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissAmt {
            get {
                return this.orderOutstandingDissAmtField;
            }
            set {
                this.orderOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissAmtInc {
            get {
                return this.orderOutstandingDissAmtIncField;
            }
            set {
                this.orderOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissForeignAmt {
            get {
                return this.orderOutstandingDissForeignAmtField;
            }
            set {
                this.orderOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissForeignAmtInc {
            get {
                return this.orderOutstandingDissForeignAmtIncField;
            }
            set {
                this.orderOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderProcessDate {
            get {
                return this.orderProcessDateField;
            }
            set {
                this.orderProcessDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderProcessUserName {
            get {
                return this.orderProcessUserNameField;
            }
            set {
                this.orderProcessUserNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissAmt {
            get {
                return this.orderTotalDissAmtField;
            }
            set {
                this.orderTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissAmtInc {
            get {
                return this.orderTotalDissAmtIncField;
            }
            set {
                this.orderTotalDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissForeignAmt {
            get {
                return this.orderTotalDissForeignAmtField;
            }
            set {
                this.orderTotalDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissForeignAmtInc {
            get {
                return this.orderTotalDissForeignAmtIncField;
            }
            set {
                this.orderTotalDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OriginalAuthCode {
            get {
                return this.originalAuthCodeField;
            }
            set {
                this.originalAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupDescription {
            get {
                return this.processingGroupDescriptionField;
            }
            set {
                this.processingGroupDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupName {
            get {
                return this.processingGroupNameField;
            }
            set {
                this.processingGroupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierReference {
            get {
                return this.supplierReferenceField;
            }
            set {
                this.supplierReferenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionAuthCode {
            get {
                return this.requisitionAuthCodeField;
            }
            set {
                this.requisitionAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionLimitStatus {
            get {
                return this.requisitionLimitStatusField;
            }
            set {
                this.requisitionLimitStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionNbr {
            get {
                return this.requisitionNbrField;
            }
            set {
                this.requisitionNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionUserName {
            get {
                return this.requisitionUserNameField;
            }
            set {
                this.requisitionUserNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SubLocationDescription {
            get {
                return this.subLocationDescriptionField;
            }
            set {
                this.subLocationDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DataEntrySupplierAccountNbri {
            get {
                return this.dataEntrySupplierAccountNbriField;
            }
            set {
                this.dataEntrySupplierAccountNbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierLedgerCode {
            get {
                return this.supplierLedgerCodeField;
            }
            set {
                this.supplierLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierLedgerName {
            get {
                return this.supplierLedgerNameField;
            }
            set {
                this.supplierLedgerNameField = value;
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnsAmt {
            get {
                return this.supplierReturnsAmtField;
            }
            set {
                this.supplierReturnsAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnsForeignAmt {
            get {
                return this.supplierReturnsForeignAmtField;
            }
            set {
                this.supplierReturnsForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnsForeignAmtInc {
            get {
                return this.supplierReturnsForeignAmtIncField;
            }
            set {
                this.supplierReturnsForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnsUnits1 {
            get {
                return this.supplierReturnsUnits1Field;
            }
            set {
                this.supplierReturnsUnits1Field = value;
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
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int TotalNbrDiss {
            get {
                return this.totalNbrDissField;
            }
            set {
                this.totalNbrDissField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int TotalNbrLines {
            get {
                return this.totalNbrLinesField;
            }
            set {
                this.totalNbrLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PostExpensesDeliveryInd {
            get {
                return this.postExpensesDeliveryIndField;
            }
            set {
                this.postExpensesDeliveryIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierLedgerDescription {
            get {
                return this.supplierLedgerDescriptionField;
            }
            set {
                this.supplierLedgerDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendStatusDescription {
            get {
                return this.amendStatusDescriptionField;
            }
            set {
                this.amendStatusDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int SupplierReturnBackorderNbr {
            get {
                return this.supplierReturnBackorderNbrField;
            }
            set {
                this.supplierReturnBackorderNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnOutstandingDissAmt {
            get {
                return this.supplierReturnOutstandingDissAmtField;
            }
            set {
                this.supplierReturnOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnOutstandingDissAmtInc {
            get {
                return this.supplierReturnOutstandingDissAmtIncField;
            }
            set {
                this.supplierReturnOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnOutstandingDissForeignAmt {
            get {
                return this.supplierReturnOutstandingDissForeignAmtField;
            }
            set {
                this.supplierReturnOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnOutstandingDissForeignAmtInc {
            get {
                return this.supplierReturnOutstandingDissForeignAmtIncField;
            }
            set {
                this.supplierReturnOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnTotalDissAmt {
            get {
                return this.supplierReturnTotalDissAmtField;
            }
            set {
                this.supplierReturnTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnTotalDissForeignAmt {
            get {
                return this.supplierReturnTotalDissForeignAmtField;
            }
            set {
                this.supplierReturnTotalDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderOutstandingDissAmt {
            get {
                return this.supplierReturnBackorderOutstandingDissAmtField;
            }
            set {
                this.supplierReturnBackorderOutstandingDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderOutstandingDissAmtInc {
            get {
                return this.supplierReturnBackorderOutstandingDissAmtIncField;
            }
            set {
                this.supplierReturnBackorderOutstandingDissAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderOutstandingDissForeignAmt {
            get {
                return this.supplierReturnBackorderOutstandingDissForeignAmtField;
            }
            set {
                this.supplierReturnBackorderOutstandingDissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderOutstandingDissForeignAmtInc {
            get {
                return this.supplierReturnBackorderOutstandingDissForeignAmtIncField;
            }
            set {
                this.supplierReturnBackorderOutstandingDissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderTotalDissAmt {
            get {
                return this.supplierReturnBackorderTotalDissAmtField;
            }
            set {
                this.supplierReturnBackorderTotalDissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierCodeDescription {
            get {
                return this.supplierCodeDescriptionField;
            }
            set {
                this.supplierCodeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateCode {
            get {
                return this.vatRateCodeField;
            }
            set {
                this.vatRateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ConsolidatedOrderInd {
            get {
                return this.consolidatedOrderIndField;
            }
            set {
                this.consolidatedOrderIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsVatEnabled {
            get {
                return this.isVatEnabledField;
            }
            set {
                this.isVatEnabledField = value;
            }
        }
    }
}
