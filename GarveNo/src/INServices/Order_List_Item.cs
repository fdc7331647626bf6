#pragma warning disable 1591

namespace GarveNo.INServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public partial class Order_List_Item {
        
        private string locationCodeField;
        
        private string inventorySystemField;
        
        private string supplierNameField;
        
        private string baseCurrencyCodeField;
        
        private double orderTotalBaseAmtIncField;
        
        private double deliveryTotalBaseAmtIncField;
        
        private double orderTotalBaseAmtExField;
        
        private double deliveryTotalBaseAmtExField;
        
        private string currencyCodeField;
        
        private double orderTotalForeignAmtIncField;
        
        private double deliveryTotalForeignAmtIncField;
        
        private double orderTotalForeignAmtExField;
        
        private double deliveryTotalForeignAmtExField;
        
        private string statusDescriptionField;
        
        private string stageDescriptionField;
        
        private string subLocationCodeField;
        
        private double orderTotalUnits1Field;
        
        private double deliveryTotalUnits1Field;
        
        private string referenceNumberField;
        
        private string purchaseRequisitionNumberField;
        
        private string orderCommentField;
        
        private string processingGroupNameField;
        
        private string supplierLedgerCodeField;
        
        private string supplierAccountNumberField;
        
        private string supplierAddressCodeField;
        
        private string supplierCodeField;
        
        private string orderTypeField;
        
        private string authorisationCodeField;
        
        private string deliveryReturnField;
        
        private string supplierReturnField;
        
        private double orderTotalBaseVatAmtField;
        
        private string orderDateField;
        
        private string dueDateField;
        
        private string lineRequisitionUserNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string InventorySystem {
            get {
                return this.inventorySystemField;
            }
            set {
                this.inventorySystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public double OrderTotalBaseAmtInc {
            get {
                return this.orderTotalBaseAmtIncField;
            }
            set {
                this.orderTotalBaseAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DeliveryTotalBaseAmtInc {
            get {
                return this.deliveryTotalBaseAmtIncField;
            }
            set {
                this.deliveryTotalBaseAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OrderTotalBaseAmtEx {
            get {
                return this.orderTotalBaseAmtExField;
            }
            set {
                this.orderTotalBaseAmtExField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DeliveryTotalBaseAmtEx {
            get {
                return this.deliveryTotalBaseAmtExField;
            }
            set {
                this.deliveryTotalBaseAmtExField = value;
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
        public double OrderTotalForeignAmtInc {
            get {
                return this.orderTotalForeignAmtIncField;
            }
            set {
                this.orderTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DeliveryTotalForeignAmtInc {
            get {
                return this.deliveryTotalForeignAmtIncField;
            }
            set {
                this.deliveryTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OrderTotalForeignAmtEx {
            get {
                return this.orderTotalForeignAmtExField;
            }
            set {
                this.orderTotalForeignAmtExField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DeliveryTotalForeignAmtEx {
            get {
                return this.deliveryTotalForeignAmtExField;
            }
            set {
                this.deliveryTotalForeignAmtExField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StageDescription {
            get {
                return this.stageDescriptionField;
            }
            set {
                this.stageDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public double OrderTotalUnits1 {
            get {
                return this.orderTotalUnits1Field;
            }
            set {
                this.orderTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DeliveryTotalUnits1 {
            get {
                return this.deliveryTotalUnits1Field;
            }
            set {
                this.deliveryTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string PurchaseRequisitionNumber {
            get {
                return this.purchaseRequisitionNumberField;
            }
            set {
                this.purchaseRequisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string AuthorisationCode {
            get {
                return this.authorisationCodeField;
            }
            set {
                this.authorisationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeliveryReturn {
            get {
                return this.deliveryReturnField;
            }
            set {
                this.deliveryReturnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierReturn {
            get {
                return this.supplierReturnField;
            }
            set {
                this.supplierReturnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double OrderTotalBaseVatAmt {
            get {
                return this.orderTotalBaseVatAmtField;
            }
            set {
                this.orderTotalBaseVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string LineRequisitionUserName {
            get {
                return this.lineRequisitionUserNameField;
            }
            set {
                this.lineRequisitionUserNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
