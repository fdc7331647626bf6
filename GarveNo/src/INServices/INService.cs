namespace GarveNo.INServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class InventorySystem_List_Item {
        
        private string inventoryNameField;
        
        private string descriptionField;
        
        private string longDescriptionField;
        
        private string catalogueCodeField;
        
        private string catalogueDescriptionField;
        
        private string processingGroupVarIndField;
        
        private string processingGroupVariableField;
        
        private string basePriceBookField;
        
        private string replenishmentFormulaCodeField;
        
        private string defaultRoundingCodeField;
        
        private string chargeCodeTypeField;
        
        private string deliveryPointTypeField;
        
        private string inventorySystemTypeField;
        
        private string costingMethodField;
        
        private string salesSystemNameField;
        
        private string stockItemManualAllocationIndField;
        
        private string replenishmentRegisterNameField;
        
        private string salesOrderRegisterNameField;
        
        private string quotationRegisterNameField;
        
        private string invoiceRegisterNameField;
        
        private string receiptRegisterNameField;
        
        private string creditNoteRegisterNameField;
        
        private string refundNoteRegisterNameField;
        
        private string serialItemRegisterNameField;
        
        private string batchItemRegisterNameField;
        
        private string supplierReturnsRegisterNameField;
        
        private string repairOrderRegisterNameField;
        
        private string repairManifestRegisterNameField;
        
        private string repairInvoiceRegisterNameField;
        
        public InventorySystem_List_Item() {
            this.inventoryNameField = "";
            this.descriptionField = "";
            this.longDescriptionField = "";
            this.catalogueCodeField = "";
            this.catalogueDescriptionField = "";
            this.processingGroupVarIndField = "";
            this.processingGroupVariableField = "";
            this.basePriceBookField = "";
            this.replenishmentFormulaCodeField = "";
            this.defaultRoundingCodeField = "";
            this.chargeCodeTypeField = "";
            this.deliveryPointTypeField = "";
            this.inventorySystemTypeField = "";
            this.costingMethodField = "";
            this.salesSystemNameField = "";
            this.stockItemManualAllocationIndField = "";
            this.replenishmentRegisterNameField = "";
            this.salesOrderRegisterNameField = "";
            this.quotationRegisterNameField = "";
            this.invoiceRegisterNameField = "";
            this.receiptRegisterNameField = "";
            this.creditNoteRegisterNameField = "";
            this.refundNoteRegisterNameField = "";
            this.serialItemRegisterNameField = "";
            this.batchItemRegisterNameField = "";
            this.supplierReturnsRegisterNameField = "";
            this.repairOrderRegisterNameField = "";
            this.repairManifestRegisterNameField = "";
            this.repairInvoiceRegisterNameField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string InventoryName {
            get {
                return this.inventoryNameField;
            }
            set {
                this.inventoryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string CatalogueCode {
            get {
                return this.catalogueCodeField;
            }
            set {
                this.catalogueCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string CatalogueDescription {
            get {
                return this.catalogueDescriptionField;
            }
            set {
                this.catalogueDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string ProcessingGroupVarInd {
            get {
                return this.processingGroupVarIndField;
            }
            set {
                this.processingGroupVarIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string ProcessingGroupVariable {
            get {
                return this.processingGroupVariableField;
            }
            set {
                this.processingGroupVariableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string BasePriceBook {
            get {
                return this.basePriceBookField;
            }
            set {
                this.basePriceBookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string ReplenishmentFormulaCode {
            get {
                return this.replenishmentFormulaCodeField;
            }
            set {
                this.replenishmentFormulaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string DefaultRoundingCode {
            get {
                return this.defaultRoundingCodeField;
            }
            set {
                this.defaultRoundingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string ChargeCodeType {
            get {
                return this.chargeCodeTypeField;
            }
            set {
                this.chargeCodeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string DeliveryPointType {
            get {
                return this.deliveryPointTypeField;
            }
            set {
                this.deliveryPointTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string InventorySystemType {
            get {
                return this.inventorySystemTypeField;
            }
            set {
                this.inventorySystemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string CostingMethod {
            get {
                return this.costingMethodField;
            }
            set {
                this.costingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string SalesSystemName {
            get {
                return this.salesSystemNameField;
            }
            set {
                this.salesSystemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string StockItemManualAllocationInd {
            get {
                return this.stockItemManualAllocationIndField;
            }
            set {
                this.stockItemManualAllocationIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string ReplenishmentRegisterName {
            get {
                return this.replenishmentRegisterNameField;
            }
            set {
                this.replenishmentRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string SalesOrderRegisterName {
            get {
                return this.salesOrderRegisterNameField;
            }
            set {
                this.salesOrderRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string QuotationRegisterName {
            get {
                return this.quotationRegisterNameField;
            }
            set {
                this.quotationRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string InvoiceRegisterName {
            get {
                return this.invoiceRegisterNameField;
            }
            set {
                this.invoiceRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string ReceiptRegisterName {
            get {
                return this.receiptRegisterNameField;
            }
            set {
                this.receiptRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string CreditNoteRegisterName {
            get {
                return this.creditNoteRegisterNameField;
            }
            set {
                this.creditNoteRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string RefundNoteRegisterName {
            get {
                return this.refundNoteRegisterNameField;
            }
            set {
                this.refundNoteRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string SerialItemRegisterName {
            get {
                return this.serialItemRegisterNameField;
            }
            set {
                this.serialItemRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string BatchItemRegisterName {
            get {
                return this.batchItemRegisterNameField;
            }
            set {
                this.batchItemRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string SupplierReturnsRegisterName {
            get {
                return this.supplierReturnsRegisterNameField;
            }
            set {
                this.supplierReturnsRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string RepairOrderRegisterName {
            get {
                return this.repairOrderRegisterNameField;
            }
            set {
                this.repairOrderRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string RepairManifestRegisterName {
            get {
                return this.repairManifestRegisterNameField;
            }
            set {
                this.repairManifestRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue("")]
        public string RepairInvoiceRegisterName {
            get {
                return this.repairInvoiceRegisterNameField;
            }
            set {
                this.repairInvoiceRegisterNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class CatalogueUserFieldDefinitionData {
        
        private string captionField;
        
        private int fieldSizeField;
        
        private int fieldDecimalSizeField;
        
        private bool isMandatoryField;
        
        private string dataTypeField;
        
        private string validationField;
        
        private string validateAsField;
        
        private string defaultValueField;
        
        private bool isUsedField;
        
        public CatalogueUserFieldDefinitionData() {
            this.fieldSizeField = 0;
            this.fieldDecimalSizeField = 0;
            this.isMandatoryField = false;
            this.isUsedField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int FieldSize {
            get {
                return this.fieldSizeField;
            }
            set {
                this.fieldSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int FieldDecimalSize {
            get {
                return this.fieldDecimalSizeField;
            }
            set {
                this.fieldDecimalSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(false)]
        public bool IsMandatory {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Validation {
            get {
                return this.validationField;
            }
            set {
                this.validationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidateAs {
            get {
                return this.validateAsField;
            }
            set {
                this.validateAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(false)]
        public bool IsUsed {
            get {
                return this.isUsedField;
            }
            set {
                this.isUsedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class CatalogueSelectionCodeDefinitionData {
        
        private string captionField;
        
        private string validateAsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidateAs {
            get {
                return this.validateAsField;
            }
            set {
                this.validateAsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class Catalogue_Item {
        
        private CatalogueSelectionCodeDefinitionData[] selectionCodeDefinitionsField;
        
        private CatalogueUserFieldDefinitionData[] userFieldDefinitionsField;
        
        private string catalogueCodeField;
        
        private string descriptionField;
        
        private string longDescriptionField;
        
        private string productMaskField;
        
        private string nextProductNumberField;
        
        private string mandatoryBarcodesIndField;
        
        private string itemisedProductsUsedField;
        
        private string processingGroupVariableUsedField;
        
        private string processingGroupVariableField;
        
        private string processingGroupNameField;
        
        private string lockDefaultAccountNumberField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinitions")]
        public CatalogueSelectionCodeDefinitionData[] SelectionCodeDefinitions {
            get {
                return this.selectionCodeDefinitionsField;
            }
            set {
                this.selectionCodeDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinitions")]
        public CatalogueUserFieldDefinitionData[] UserFieldDefinitions {
            get {
                return this.userFieldDefinitionsField;
            }
            set {
                this.userFieldDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CatalogueCode {
            get {
                return this.catalogueCodeField;
            }
            set {
                this.catalogueCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductMask {
            get {
                return this.productMaskField;
            }
            set {
                this.productMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextProductNumber {
            get {
                return this.nextProductNumberField;
            }
            set {
                this.nextProductNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MandatoryBarcodesInd {
            get {
                return this.mandatoryBarcodesIndField;
            }
            set {
                this.mandatoryBarcodesIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemisedProductsUsed {
            get {
                return this.itemisedProductsUsedField;
            }
            set {
                this.itemisedProductsUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingGroupVariableUsed {
            get {
                return this.processingGroupVariableUsedField;
            }
            set {
                this.processingGroupVariableUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingGroupVariable {
            get {
                return this.processingGroupVariableField;
            }
            set {
                this.processingGroupVariableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingGroupName {
            get {
                return this.processingGroupNameField;
            }
            set {
                this.processingGroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LockDefaultAccountNumber {
            get {
                return this.lockDefaultAccountNumberField;
            }
            set {
                this.lockDefaultAccountNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class CatalogueDetails {
        
        private string catalogueCodeField;
        
        private string descriptionField;
        
        private string longDescriptionField;
        
        private string productMaskField;
        
        private string nextProductNumberField;
        
        private string processingGroupVariableUsedField;
        
        private string processingGroupNameField;
        
        private string itemisedProductsUsedField;
        
        private string mandatoryBarcodesIndField;
        
        private string lockDefaultAccountNumberField;
        
        private string selectionType1Field;
        
        private string selectionType2Field;
        
        private string selectionType3Field;
        
        private string selectionType4Field;
        
        private string selectionType5Field;
        
        private string selectionType6Field;
        
        private string selectionType7Field;
        
        private string selectionType8Field;
        
        private string selectionType9Field;
        
        private string selectionType10Field;
        
        private string selectionType11Field;
        
        private string selectionType12Field;
        
        private string selectionType13Field;
        
        private string selectionType14Field;
        
        private string selectionType15Field;
        
        private string selectionType16Field;
        
        private string selectionType17Field;
        
        private string selectionType18Field;
        
        private string selectionType19Field;
        
        private string selectionType20Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CatalogueCode {
            get {
                return this.catalogueCodeField;
            }
            set {
                this.catalogueCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductMask {
            get {
                return this.productMaskField;
            }
            set {
                this.productMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NextProductNumber {
            get {
                return this.nextProductNumberField;
            }
            set {
                this.nextProductNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingGroupVariableUsed {
            get {
                return this.processingGroupVariableUsedField;
            }
            set {
                this.processingGroupVariableUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProcessingGroupName {
            get {
                return this.processingGroupNameField;
            }
            set {
                this.processingGroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemisedProductsUsed {
            get {
                return this.itemisedProductsUsedField;
            }
            set {
                this.itemisedProductsUsedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MandatoryBarcodesInd {
            get {
                return this.mandatoryBarcodesIndField;
            }
            set {
                this.mandatoryBarcodesIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LockDefaultAccountNumber {
            get {
                return this.lockDefaultAccountNumberField;
            }
            set {
                this.lockDefaultAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType1 {
            get {
                return this.selectionType1Field;
            }
            set {
                this.selectionType1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType2 {
            get {
                return this.selectionType2Field;
            }
            set {
                this.selectionType2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType3 {
            get {
                return this.selectionType3Field;
            }
            set {
                this.selectionType3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType4 {
            get {
                return this.selectionType4Field;
            }
            set {
                this.selectionType4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType5 {
            get {
                return this.selectionType5Field;
            }
            set {
                this.selectionType5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType6 {
            get {
                return this.selectionType6Field;
            }
            set {
                this.selectionType6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType7 {
            get {
                return this.selectionType7Field;
            }
            set {
                this.selectionType7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType8 {
            get {
                return this.selectionType8Field;
            }
            set {
                this.selectionType8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType9 {
            get {
                return this.selectionType9Field;
            }
            set {
                this.selectionType9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType10 {
            get {
                return this.selectionType10Field;
            }
            set {
                this.selectionType10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType11 {
            get {
                return this.selectionType11Field;
            }
            set {
                this.selectionType11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType12 {
            get {
                return this.selectionType12Field;
            }
            set {
                this.selectionType12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType13 {
            get {
                return this.selectionType13Field;
            }
            set {
                this.selectionType13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType14 {
            get {
                return this.selectionType14Field;
            }
            set {
                this.selectionType14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType15 {
            get {
                return this.selectionType15Field;
            }
            set {
                this.selectionType15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType16 {
            get {
                return this.selectionType16Field;
            }
            set {
                this.selectionType16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType17 {
            get {
                return this.selectionType17Field;
            }
            set {
                this.selectionType17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType18 {
            get {
                return this.selectionType18Field;
            }
            set {
                this.selectionType18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType19 {
            get {
                return this.selectionType19Field;
            }
            set {
                this.selectionType19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SelectionType20 {
            get {
                return this.selectionType20Field;
            }
            set {
                this.selectionType20Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class SupplierUserFieldData {
        
        private string valueInternalField;
        
        private string valueField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValueInternal {
            get {
                return this.valueInternalField;
            }
            set {
                this.valueInternalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class SupplierUserFieldDefinitionData {
        
        private string captionField;
        
        private int fieldSizeField;
        
        private int fieldDecimalSizeField;
        
        private bool isMandatoryField;
        
        private string dataTypeField;
        
        private string validationField;
        
        private string validateAsField;
        
        private string defaultValueField;
        
        private bool isUsedField;
        
        public SupplierUserFieldDefinitionData() {
            this.fieldSizeField = 0;
            this.fieldDecimalSizeField = 0;
            this.isMandatoryField = false;
            this.isUsedField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int FieldSize {
            get {
                return this.fieldSizeField;
            }
            set {
                this.fieldSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int FieldDecimalSize {
            get {
                return this.fieldDecimalSizeField;
            }
            set {
                this.fieldDecimalSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(false)]
        public bool IsMandatory {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Validation {
            get {
                return this.validationField;
            }
            set {
                this.validationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidateAs {
            get {
                return this.validateAsField;
            }
            set {
                this.validateAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(false)]
        public bool IsUsed {
            get {
                return this.isUsedField;
            }
            set {
                this.isUsedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class Supplier_Item {
        
        private SupplierUserFieldDefinitionData[] userFieldDefinitionsField;
        
        private SupplierUserFieldData[] userFieldDataField;
        
        private string supplierCodeField;
        
        private string descriptionField;
        
        private string supplierProfileNameField;
        
        private string longDescriptionField;
        
        private string ledgerCodeField;
        
        private string accountNumberField;
        
        private string updateCostPriceOptionField;
        
        private string currencyCodeField;
        
        private string exchangeRateTableNameField;
        
        private string leadTimeDaysField;
        
        private string vatTypeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinitions")]
        public SupplierUserFieldDefinitionData[] UserFieldDefinitions {
            get {
                return this.userFieldDefinitionsField;
            }
            set {
                this.userFieldDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFields")]
        public SupplierUserFieldData[] UserFieldData {
            get {
                return this.userFieldDataField;
            }
            set {
                this.userFieldDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode {
            get {
                return this.supplierCodeField;
            }
            set {
                this.supplierCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierProfileName {
            get {
                return this.supplierProfileNameField;
            }
            set {
                this.supplierProfileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LongDescription {
            get {
                return this.longDescriptionField;
            }
            set {
                this.longDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LedgerCode {
            get {
                return this.ledgerCodeField;
            }
            set {
                this.ledgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateCostPriceOption {
            get {
                return this.updateCostPriceOptionField;
            }
            set {
                this.updateCostPriceOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchangeRateTableName {
            get {
                return this.exchangeRateTableNameField;
            }
            set {
                this.exchangeRateTableNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LeadTimeDays {
            get {
                return this.leadTimeDaysField;
            }
            set {
                this.leadTimeDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatType {
            get {
                return this.vatTypeField;
            }
            set {
                this.vatTypeField = value;
            }
        }
    }
}
