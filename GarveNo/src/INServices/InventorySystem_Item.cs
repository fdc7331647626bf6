namespace GarveNo.INServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class InventorySystem_Item {
        
        private AccountingEntity[] accountingEntitiesField;
        
        private FinancialAccount[] defaultLocationAccountsField;
        
        private InventorySystemUserFieldDefinitionData[] salesOrderHeaderUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] salesOrderLineUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] internalRequisitionHeaderUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] internalRequisitionLineUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] stockItemUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] supplierReturnHeaderUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] supplierReturnLineUserFieldsField;
        
        private InventorySystemUserFieldDefinitionData[] locationUserFieldsField;
        
        private string inventoryNameField;
        
        private string descriptionField;
        
        private string longDescriptionField;
        
        private string catalogueCodeField;
        
        private string catalogueCodeDescrField;
        
        private string systemTypeField;
        
        private string replenishmentFormulaField;
        
        private string costingMethodField;
        
        private string baseRetailRoundCodeField;
        
        private string baseRetailRoundCodeDescrField;
        
        private string baseRetailPriceBookField;
        
        private string baseRetailPriceBookDescrField;
        
        private string salesSystemField;
        
        private string salesSystemDescrField;
        
        private string deliveryPointTypeField;
        
        private string deliveryPointTypeDescrField;
        
        private string calculationMethodField;
        
        private string processingGroupField;
        
        private string processingGroupNameField;
        
        private string processingGroupNameDescrField;
        
        private string currencyCodeField;
        
        private string currencyCodeDescrField;
        
        private string chargeCodeTypeField;
        
        private string chargeCodeTypeDescrField;
        
        private string replenishmentRegisterField;
        
        private string replenishmentRegisterDescrField;
        
        private string requisitionNbrSourceField;
        
        private string requisitionRegisterField;
        
        private string requisitionRegisterDescrField;
        
        private string supplierReturnsRegisterField;
        
        private string supplierReturnsRegisterDescrField;
        
        private string repairOrderRegisterField;
        
        private string repairOrderRegisterDescrField;
        
        private string repairManifestRegisterField;
        
        private string repairManifestRegisterDescrField;
        
        private string repairInvoiceRegisterField;
        
        private string repairInvoiceRegisterDescrField;
        
        private string salesOrderRegisterField;
        
        private string salesOrderRegisterDescrField;
        
        private string quotationsRegisterField;
        
        private string quotationsRegisterDescrField;
        
        private string forwardOrderRegisterField;
        
        private string forwardOrderRegisterDescrField;
        
        private string receiptRegisterField;
        
        private string receiptRegisterDescrField;
        
        private string creditNoteRegisterField;
        
        private string creditNoteRegisterDescrField;
        
        private string refundNoteRegisterField;
        
        private string refundNoteRegisterDescrField;
        
        private string invoiceRegisterField;
        
        private string invoiceRegisterDescrField;
        
        private bool useSystemDateValidationField;
        
        private string serialItemRegisterField;
        
        private string serialItemRegisterDescrField;
        
        private string batchItemRegisterField;
        
        private string batchItemRegisterDescrField;
        
        private bool interEntityTransfersField;
        
        private string sitmManualAllocationIndField;
        
        private string requisitionStructureField;
        
        private string oldRequisitionStructureField;
        
        private bool isCatalogueItemisedProductField;
        
        private string catalogueProductMaskField;
        
        private bool inventoryProductExistsField;
        
        private bool inventoryLocationsExistsField;
        
        public InventorySystem_Item() {
            this.inventoryNameField = "";
            this.descriptionField = "";
            this.longDescriptionField = "";
            this.catalogueCodeField = "";
            this.catalogueCodeDescrField = "";
            this.systemTypeField = "";
            this.replenishmentFormulaField = "";
            this.costingMethodField = "";
            this.baseRetailRoundCodeField = "";
            this.baseRetailRoundCodeDescrField = "";
            this.baseRetailPriceBookField = "";
            this.baseRetailPriceBookDescrField = "";
            this.salesSystemField = "";
            this.salesSystemDescrField = "";
            this.deliveryPointTypeField = "";
            this.deliveryPointTypeDescrField = "";
            this.calculationMethodField = "";
            this.processingGroupField = "";
            this.processingGroupNameField = "";
            this.processingGroupNameDescrField = "";
            this.currencyCodeField = "";
            this.currencyCodeDescrField = "";
            this.chargeCodeTypeField = "";
            this.chargeCodeTypeDescrField = "";
            this.replenishmentRegisterField = "";
            this.replenishmentRegisterDescrField = "";
            this.requisitionNbrSourceField = "";
            this.requisitionRegisterField = "";
            this.requisitionRegisterDescrField = "";
            this.supplierReturnsRegisterField = "";
            this.supplierReturnsRegisterDescrField = "";
            this.repairOrderRegisterField = "";
            this.repairOrderRegisterDescrField = "";
            this.repairManifestRegisterField = "";
            this.repairManifestRegisterDescrField = "";
            this.repairInvoiceRegisterField = "";
            this.repairInvoiceRegisterDescrField = "";
            this.salesOrderRegisterField = "";
            this.salesOrderRegisterDescrField = "";
            this.quotationsRegisterField = "";
            this.quotationsRegisterDescrField = "";
            this.forwardOrderRegisterField = "";
            this.forwardOrderRegisterDescrField = "";
            this.receiptRegisterField = "";
            this.receiptRegisterDescrField = "";
            this.creditNoteRegisterField = "";
            this.creditNoteRegisterDescrField = "";
            this.refundNoteRegisterField = "";
            this.refundNoteRegisterDescrField = "";
            this.invoiceRegisterField = "";
            this.invoiceRegisterDescrField = "";
            this.useSystemDateValidationField = false;
            this.serialItemRegisterField = "";
            this.serialItemRegisterDescrField = "";
            this.batchItemRegisterField = "";
            this.batchItemRegisterDescrField = "";
            this.interEntityTransfersField = false;
            this.sitmManualAllocationIndField = "";
            this.requisitionStructureField = "";
            this.oldRequisitionStructureField = "";
            this.isCatalogueItemisedProductField = true;
            this.catalogueProductMaskField = "";
            this.inventoryProductExistsField = false;
            this.inventoryLocationsExistsField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountingEntities")]
        public AccountingEntity[] AccountingEntities {
            get {
                return this.accountingEntitiesField;
            }
            set {
                this.accountingEntitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DefaultLocationAccounts")]
        public FinancialAccount[] DefaultLocationAccounts {
            get {
                return this.defaultLocationAccountsField;
            }
            set {
                this.defaultLocationAccountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SalesOrderHeaderUserFields")]
        public InventorySystemUserFieldDefinitionData[] SalesOrderHeaderUserFields {
            get {
                return this.salesOrderHeaderUserFieldsField;
            }
            set {
                this.salesOrderHeaderUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SalesOrderLineUserFields")]
        public InventorySystemUserFieldDefinitionData[] SalesOrderLineUserFields {
            get {
                return this.salesOrderLineUserFieldsField;
            }
            set {
                this.salesOrderLineUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InternalRequisitionHeaderUserFields")]
        public InventorySystemUserFieldDefinitionData[] InternalRequisitionHeaderUserFields {
            get {
                return this.internalRequisitionHeaderUserFieldsField;
            }
            set {
                this.internalRequisitionHeaderUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InternalRequisitionLineUserFields")]
        public InventorySystemUserFieldDefinitionData[] InternalRequisitionLineUserFields {
            get {
                return this.internalRequisitionLineUserFieldsField;
            }
            set {
                this.internalRequisitionLineUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StockItemUserFields")]
        public InventorySystemUserFieldDefinitionData[] StockItemUserFields {
            get {
                return this.stockItemUserFieldsField;
            }
            set {
                this.stockItemUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SupplierReturnHeaderUserFields")]
        public InventorySystemUserFieldDefinitionData[] SupplierReturnHeaderUserFields {
            get {
                return this.supplierReturnHeaderUserFieldsField;
            }
            set {
                this.supplierReturnHeaderUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SupplierReturnLineUserFields")]
        public InventorySystemUserFieldDefinitionData[] SupplierReturnLineUserFields {
            get {
                return this.supplierReturnLineUserFieldsField;
            }
            set {
                this.supplierReturnLineUserFieldsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LocationUserFields")]
        public InventorySystemUserFieldDefinitionData[] LocationUserFields {
            get {
                return this.locationUserFieldsField;
            }
            set {
                this.locationUserFieldsField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueCode {
            get {
                return this.catalogueCodeField;
            }
            set {
                this.catalogueCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueCodeDescr {
            get {
                return this.catalogueCodeDescrField;
            }
            set {
                this.catalogueCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemType {
            get {
                return this.systemTypeField;
            }
            set {
                this.systemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReplenishmentFormula {
            get {
                return this.replenishmentFormulaField;
            }
            set {
                this.replenishmentFormulaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CostingMethod {
            get {
                return this.costingMethodField;
            }
            set {
                this.costingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BaseRetailRoundCode {
            get {
                return this.baseRetailRoundCodeField;
            }
            set {
                this.baseRetailRoundCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BaseRetailRoundCodeDescr {
            get {
                return this.baseRetailRoundCodeDescrField;
            }
            set {
                this.baseRetailRoundCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BaseRetailPriceBook {
            get {
                return this.baseRetailPriceBookField;
            }
            set {
                this.baseRetailPriceBookField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BaseRetailPriceBookDescr {
            get {
                return this.baseRetailPriceBookDescrField;
            }
            set {
                this.baseRetailPriceBookDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SalesSystem {
            get {
                return this.salesSystemField;
            }
            set {
                this.salesSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SalesSystemDescr {
            get {
                return this.salesSystemDescrField;
            }
            set {
                this.salesSystemDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryPointType {
            get {
                return this.deliveryPointTypeField;
            }
            set {
                this.deliveryPointTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryPointTypeDescr {
            get {
                return this.deliveryPointTypeDescrField;
            }
            set {
                this.deliveryPointTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CalculationMethod {
            get {
                return this.calculationMethodField;
            }
            set {
                this.calculationMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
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
        public string ProcessingGroupNameDescr {
            get {
                return this.processingGroupNameDescrField;
            }
            set {
                this.processingGroupNameDescrField = value;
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
        public string CurrencyCodeDescr {
            get {
                return this.currencyCodeDescrField;
            }
            set {
                this.currencyCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChargeCodeType {
            get {
                return this.chargeCodeTypeField;
            }
            set {
                this.chargeCodeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChargeCodeTypeDescr {
            get {
                return this.chargeCodeTypeDescrField;
            }
            set {
                this.chargeCodeTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReplenishmentRegister {
            get {
                return this.replenishmentRegisterField;
            }
            set {
                this.replenishmentRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReplenishmentRegisterDescr {
            get {
                return this.replenishmentRegisterDescrField;
            }
            set {
                this.replenishmentRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionNbrSource {
            get {
                return this.requisitionNbrSourceField;
            }
            set {
                this.requisitionNbrSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionRegister {
            get {
                return this.requisitionRegisterField;
            }
            set {
                this.requisitionRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionRegisterDescr {
            get {
                return this.requisitionRegisterDescrField;
            }
            set {
                this.requisitionRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierReturnsRegister {
            get {
                return this.supplierReturnsRegisterField;
            }
            set {
                this.supplierReturnsRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierReturnsRegisterDescr {
            get {
                return this.supplierReturnsRegisterDescrField;
            }
            set {
                this.supplierReturnsRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RepairOrderRegister {
            get {
                return this.repairOrderRegisterField;
            }
            set {
                this.repairOrderRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RepairOrderRegisterDescr {
            get {
                return this.repairOrderRegisterDescrField;
            }
            set {
                this.repairOrderRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RepairManifestRegister {
            get {
                return this.repairManifestRegisterField;
            }
            set {
                this.repairManifestRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RepairManifestRegisterDescr {
            get {
                return this.repairManifestRegisterDescrField;
            }
            set {
                this.repairManifestRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RepairInvoiceRegister {
            get {
                return this.repairInvoiceRegisterField;
            }
            set {
                this.repairInvoiceRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RepairInvoiceRegisterDescr {
            get {
                return this.repairInvoiceRegisterDescrField;
            }
            set {
                this.repairInvoiceRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SalesOrderRegister {
            get {
                return this.salesOrderRegisterField;
            }
            set {
                this.salesOrderRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SalesOrderRegisterDescr {
            get {
                return this.salesOrderRegisterDescrField;
            }
            set {
                this.salesOrderRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string QuotationsRegister {
            get {
                return this.quotationsRegisterField;
            }
            set {
                this.quotationsRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string QuotationsRegisterDescr {
            get {
                return this.quotationsRegisterDescrField;
            }
            set {
                this.quotationsRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ForwardOrderRegister {
            get {
                return this.forwardOrderRegisterField;
            }
            set {
                this.forwardOrderRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ForwardOrderRegisterDescr {
            get {
                return this.forwardOrderRegisterDescrField;
            }
            set {
                this.forwardOrderRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptRegister {
            get {
                return this.receiptRegisterField;
            }
            set {
                this.receiptRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceiptRegisterDescr {
            get {
                return this.receiptRegisterDescrField;
            }
            set {
                this.receiptRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreditNoteRegister {
            get {
                return this.creditNoteRegisterField;
            }
            set {
                this.creditNoteRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CreditNoteRegisterDescr {
            get {
                return this.creditNoteRegisterDescrField;
            }
            set {
                this.creditNoteRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RefundNoteRegister {
            get {
                return this.refundNoteRegisterField;
            }
            set {
                this.refundNoteRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RefundNoteRegisterDescr {
            get {
                return this.refundNoteRegisterDescrField;
            }
            set {
                this.refundNoteRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceRegister {
            get {
                return this.invoiceRegisterField;
            }
            set {
                this.invoiceRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceRegisterDescr {
            get {
                return this.invoiceRegisterDescrField;
            }
            set {
                this.invoiceRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseSystemDateValidation {
            get {
                return this.useSystemDateValidationField;
            }
            set {
                this.useSystemDateValidationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SerialItemRegister {
            get {
                return this.serialItemRegisterField;
            }
            set {
                this.serialItemRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SerialItemRegisterDescr {
            get {
                return this.serialItemRegisterDescrField;
            }
            set {
                this.serialItemRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BatchItemRegister {
            get {
                return this.batchItemRegisterField;
            }
            set {
                this.batchItemRegisterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BatchItemRegisterDescr {
            get {
                return this.batchItemRegisterDescrField;
            }
            set {
                this.batchItemRegisterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InterEntityTransfers {
            get {
                return this.interEntityTransfersField;
            }
            set {
                this.interEntityTransfersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SitmManualAllocationInd {
            get {
                return this.sitmManualAllocationIndField;
            }
            set {
                this.sitmManualAllocationIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionStructure {
            get {
                return this.requisitionStructureField;
            }
            set {
                this.requisitionStructureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OldRequisitionStructure {
            get {
                return this.oldRequisitionStructureField;
            }
            set {
                this.oldRequisitionStructureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsCatalogueItemisedProduct {
            get {
                return this.isCatalogueItemisedProductField;
            }
            set {
                this.isCatalogueItemisedProductField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueProductMask {
            get {
                return this.catalogueProductMaskField;
            }
            set {
                this.catalogueProductMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InventoryProductExists {
            get {
                return this.inventoryProductExistsField;
            }
            set {
                this.inventoryProductExistsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InventoryLocationsExists {
            get {
                return this.inventoryLocationsExistsField;
            }
            set {
                this.inventoryLocationsExistsField = value;
            }
        }
    }
}
