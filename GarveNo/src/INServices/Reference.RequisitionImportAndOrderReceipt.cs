namespace GarveNo.INServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.example/ALNETIA.In.Public/Services")]
    public class Requisition_Import_Item {
        
        private RequisitionImportLine[] linesField;
        
        private string importNameField;
        
        private string locationCodeField;
        
        private string requisitionNumberField;
        
        private string referenceField;
        
        private string requisitionDateField;
        
        private string requisitionDueDateField;
        
        private string requisitionCommentField;
        
        private string subLocationCodeField;
        
        private string processingGroupNameField;
        
        private string requisitionTypeField;
        
        private string expiryDateField;
        
        private string gSTTypeField;
        
        private string supplierCodeIndicatorField;
        
        private string supplierCodeField;
        
        private string supplierLedgerCodeField;
        
        private string supplierAccountNumberField;
        
        private string supplierNameField;
        
        private string orderPrintedIndicatorField;
        
        private string orderNumberField;
        
        private string orderPrintDateField;
        
        private int orderPrintTimeField;
        
        private string originalAuthUserNameField;
        
        private string originalAuthCodeField;
        
        private string requisitionStatusField;
        
        private string currencyCodeField;
        
        private string exchangeRateTableNameField;
        
        private double exchangeRateAmountField;
        
        private string exchangeRateDateField;
        
        private string consolidationIndicatorField;
        
        private string preserveUnitPriceIndicatorField;
        
        private string supplierAddressCodeField;
        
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
        
        private string userField13Field;
        
        private string userField14Field;
        
        private string userField15Field;
        
        private string userField16Field;
        
        private string userField17Field;
        
        private string userField18Field;
        
        private string userField19Field;
        
        private string userField20Field;
        
        private string selectionCode1Field;
        
        private string selectionCode2Field;
        
        private string selectionCode3Field;
        
        private string selectionCode4Field;
        
        private string selectionCode5Field;
        
        private string selectionCode6Field;
        
        /// <remarks/>
        public Requisition_Import_Item() {
            this.importNameField = "";
            this.locationCodeField = "";
            this.requisitionNumberField = "";
            this.referenceField = "";
            this.requisitionDateField = "";
            this.requisitionDueDateField = "";
            this.requisitionCommentField = "";
            this.subLocationCodeField = "";
            this.processingGroupNameField = "";
            this.requisitionTypeField = "";
            this.expiryDateField = "";
            this.gSTTypeField = "";
            this.supplierCodeIndicatorField = "";
            this.supplierCodeField = "";
            this.supplierLedgerCodeField = "";
            this.supplierAccountNumberField = "";
            this.supplierNameField = "";
            this.orderPrintedIndicatorField = "";
            this.orderNumberField = "";
            this.orderPrintDateField = "";
            this.orderPrintTimeField = 0;
            this.originalAuthUserNameField = "";
            this.originalAuthCodeField = "";
            this.requisitionStatusField = "";
            this.currencyCodeField = "";
            this.exchangeRateTableNameField = "";
            this.exchangeRateAmountField = 0;
            this.exchangeRateDateField = "";
            this.consolidationIndicatorField = "";
            this.preserveUnitPriceIndicatorField = "";
            this.supplierAddressCodeField = "";
            this.userField1Field = "";
            this.userField2Field = "";
            this.userField3Field = "";
            this.userField4Field = "";
            this.userField5Field = "";
            this.userField6Field = "";
            this.userField7Field = "";
            this.userField8Field = "";
            this.userField9Field = "";
            this.userField10Field = "";
            this.userField11Field = "";
            this.userField12Field = "";
            this.userField13Field = "";
            this.userField14Field = "";
            this.userField15Field = "";
            this.userField16Field = "";
            this.userField17Field = "";
            this.userField18Field = "";
            this.userField19Field = "";
            this.userField20Field = "";
            this.selectionCode1Field = "";
            this.selectionCode2Field = "";
            this.selectionCode3Field = "";
            this.selectionCode4Field = "";
            this.selectionCode5Field = "";
            this.selectionCode6Field = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Line")]
        public RequisitionImportLine[] Lines {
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionNumber {
            get {
                return this.requisitionNumberField;
            }
            set {
                this.requisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionDate {
            get {
                return this.requisitionDateField;
            }
            set {
                this.requisitionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionDueDate {
            get {
                return this.requisitionDueDateField;
            }
            set {
                this.requisitionDueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionComment {
            get {
                return this.requisitionCommentField;
            }
            set {
                this.requisitionCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SubLocationCode {
            get {
                return this.subLocationCodeField;
            }
            set {
                this.subLocationCodeField = value;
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
        public string RequisitionType {
            get {
                return this.requisitionTypeField;
            }
            set {
                this.requisitionTypeField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GSTType {
            get {
                return this.gSTTypeField;
            }
            set {
                this.gSTTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierCodeIndicator {
            get {
                return this.supplierCodeIndicatorField;
            }
            set {
                this.supplierCodeIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierCode {
            get {
                return this.supplierCodeField;
            }
            set {
                this.supplierCodeField = value;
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
        public string SupplierAccountNumber {
            get {
                return this.supplierAccountNumberField;
            }
            set {
                this.supplierAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderPrintedIndicator {
            get {
                return this.orderPrintedIndicatorField;
            }
            set {
                this.orderPrintedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderPrintDate {
            get {
                return this.orderPrintDateField;
            }
            set {
                this.orderPrintDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int OrderPrintTime {
            get {
                return this.orderPrintTimeField;
            }
            set {
                this.orderPrintTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OriginalAuthUserName {
            get {
                return this.originalAuthUserNameField;
            }
            set {
                this.originalAuthUserNameField = value;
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
        public string RequisitionStatus {
            get {
                return this.requisitionStatusField;
            }
            set {
                this.requisitionStatusField = value;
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
        [System.ComponentModel.DefaultValueAttribute(0D)]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExchangeRateDate {
            get {
                return this.exchangeRateDateField;
            }
            set {
                this.exchangeRateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ConsolidationIndicator {
            get {
                return this.consolidationIndicatorField;
            }
            set {
                this.consolidationIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PreserveUnitPriceIndicator {
            get {
                return this.preserveUnitPriceIndicatorField;
            }
            set {
                this.preserveUnitPriceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierAddressCode {
            get {
                return this.supplierAddressCodeField;
            }
            set {
                this.supplierAddressCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField13 {
            get {
                return this.userField13Field;
            }
            set {
                this.userField13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField14 {
            get {
                return this.userField14Field;
            }
            set {
                this.userField14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField15 {
            get {
                return this.userField15Field;
            }
            set {
                this.userField15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField16 {
            get {
                return this.userField16Field;
            }
            set {
                this.userField16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField17 {
            get {
                return this.userField17Field;
            }
            set {
                this.userField17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField18 {
            get {
                return this.userField18Field;
            }
            set {
                this.userField18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField19 {
            get {
                return this.userField19Field;
            }
            set {
                this.userField19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserField20 {
            get {
                return this.userField20Field;
            }
            set {
                this.userField20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SelectionCode6 {
            get {
                return this.selectionCode6Field;
            }
            set {
                this.selectionCode6Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.example/ALNETIA.In.Public/Services")]
    public class Order_Receipt_Line {
        
        private UserFieldSetData[] userFieldDataField;
        
        private string lineIdField;
        
        private double backorderForeignAmtField;
        
        private double backorderForeignAmtIncField;
        
        private double backorderUnits1Field;
        
        private double receivedForeignAmtField;
        
        private double receivedForeignAmtIncField;
        
        private double receivedUnits1Field;
        
        private string receivedUnits1NameField;
        
        private string deliveryCommentField;
        
        /// <remarks/>
        public Order_Receipt_Line() {
            this.lineIdField = "";
            this.backorderForeignAmtField = 0;
            this.backorderForeignAmtIncField = 0;
            this.backorderUnits1Field = 0;
            this.receivedForeignAmtField = 0;
            this.receivedForeignAmtIncField = 0;
            this.receivedUnits1Field = 0;
            this.receivedUnits1NameField = "";
            this.deliveryCommentField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFields")]
        public UserFieldSetData[] UserFieldData {
            get {
                return this.userFieldDataField;
            }
            set {
                this.userFieldDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LineId {
            get {
                return this.lineIdField;
            }
            set {
                this.lineIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderForeignAmt {
            get {
                return this.backorderForeignAmtField;
            }
            set {
                this.backorderForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderForeignAmtInc {
            get {
                return this.backorderForeignAmtIncField;
            }
            set {
                this.backorderForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderUnits1 {
            get {
                return this.backorderUnits1Field;
            }
            set {
                this.backorderUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedForeignAmt {
            get {
                return this.receivedForeignAmtField;
            }
            set {
                this.receivedForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedForeignAmtInc {
            get {
                return this.receivedForeignAmtIncField;
            }
            set {
                this.receivedForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedUnits1 {
            get {
                return this.receivedUnits1Field;
            }
            set {
                this.receivedUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceivedUnits1Name {
            get {
                return this.receivedUnits1NameField;
            }
            set {
                this.receivedUnits1NameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryComment {
            get {
                return this.deliveryCommentField;
            }
            set {
                this.deliveryCommentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.example/ALNETIA.In.Public/Services")]
    public class UserFieldSetData {
        
        private string numberField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.example/ALNETIA.In.Public/Services")]
    public class Order_Receipt_Item {
        
        private UserFieldSetData[] userFieldDataField;
        
        private Order_Receipt_Line[] linesField;
        
        private string referenceField;
        
        private string supplierReferenceField;
        
        private string deliveryDateField;
        
        private string deliveryCommentField;
        
        /// <remarks/>
        public Order_Receipt_Item() {
            this.referenceField = "";
            this.supplierReferenceField = "";
            this.deliveryDateField = "";
            this.deliveryCommentField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFields")]
        public UserFieldSetData[] UserFieldData {
            get {
                return this.userFieldDataField;
            }
            set {
                this.userFieldDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Line")]
        public Order_Receipt_Line[] Lines {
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
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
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
        public string DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryComment {
            get {
                return this.deliveryCommentField;
            }
            set {
                this.deliveryCommentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.example/ALNETIA.In.Public/Services")]
    public class WorkflowDetails {
        
        private string workflowSystemField;
        
        private string workflowNameField;
        
        private string workflowAssignUserField;
        
        private string workflowActionField;

        private string workflowActionCaptionField;
        /// <remarks/>
        public WorkflowDetails() {
            this.workflowSystemField = "";
            this.workflowNameField = "";
            this.workflowAssignUserField = "";
            this.workflowActionField = "";
            this.workflowActionCaptionField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkflowSystem {
            get {
                return this.workflowSystemField;
            }
            set {
                this.workflowSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkflowName {
            get {
                return this.workflowNameField;
            }
            set {
                this.workflowNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkflowAssignUser {
            get {
                return this.workflowAssignUserField;
            }
            set {
                this.workflowAssignUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkflowAction {
            get {
                return this.workflowActionField;
            }
            set {
                this.workflowActionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkflowActionCaption {
            get {
                return this.workflowActionCaptionField;
            }
            set {
                this.workflowActionCaptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.example/ALNETIA.In.Public/Services")]
    public class LineDissection {
        
        private string itemTypeField;
        
        private string itemCodeField;
        
        private string ledgerCodeField;
        
        private string accountNumberField;
        
        private double dissectionAmountField;
        
        private string vatRateCodeField;
        
        /// <remarks/>
        public LineDissection() {
            this.itemTypeField = "";
            this.itemCodeField = "";
            this.ledgerCodeField = "";
            this.accountNumberField = "";
            this.dissectionAmountField = 0;
            this.vatRateCodeField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LedgerCode {
            get {
                return this.ledgerCodeField;
            }
            set {
                this.ledgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DissectionAmount {
            get {
                return this.dissectionAmountField;
            }
            set {
                this.dissectionAmountField = value;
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
    }
}
