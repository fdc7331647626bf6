namespace GarveNo.INServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public partial class CatalogueProduct_Lookup_Item {
        
        private string catalogueCodeField;
        
        private string productNumberField;
        
        private string descriptionField;
        
        private string groupCodeField;
        
        private string groupDescriptionField;
        
        private string longDescriptionField;
        
        private string productTypeField;
        
        private string productStatusField;
        
        private string aBCClassField;
        
        private string dangerousGoodsCodeField;
        
        private string supplierProfileNameField;
        
        private string supplierProductNumberField;
        
        private string stockItemTypeField;
        
        private string inventoryProductIndField;
        
        private string saleDiscountIndField;
        
        private string warrantyPeriodMonthsField;
        
        private string warrantyCostMinimumValField;
        
        private string warrantySaleMininumValField;
        
        private string classCodeField;
        
        private string categoryCodeField;
        
        private string supplierCodePreferredField;
        
        private string supplierProductNumberPreferredField;

        public CatalogueProduct_Lookup_Item() {
            this.catalogueCodeField = "";
            this.productNumberField = "";
            this.descriptionField = "";
            this.groupCodeField = "";
            this.groupDescriptionField = "";
            this.longDescriptionField = "";
            this.productTypeField = "";
            this.productStatusField = "";
            this.aBCClassField = "";
            this.dangerousGoodsCodeField = "";
            this.supplierProfileNameField = "";
            this.supplierProductNumberField = "";
            this.stockItemTypeField = "";
            this.inventoryProductIndField = "";
            this.saleDiscountIndField = "";
            this.warrantyPeriodMonthsField = "";
            this.warrantyCostMinimumValField = "";
            this.warrantySaleMininumValField = "";
            this.classCodeField = "";
            this.categoryCodeField = "";
            this.supplierCodePreferredField = "";
            this.supplierProductNumberPreferredField = "";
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
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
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
        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GroupDescription {
            get {
                return this.groupDescriptionField;
            }
            set {
                this.groupDescriptionField = value;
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
        public string ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ABCClass {
            get {
                return this.aBCClassField;
            }
            set {
                this.aBCClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DangerousGoodsCode {
            get {
                return this.dangerousGoodsCodeField;
            }
            set {
                this.dangerousGoodsCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierProfileName {
            get {
                return this.supplierProfileNameField;
            }
            set {
                this.supplierProfileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierProductNumber {
            get {
                return this.supplierProductNumberField;
            }
            set {
                this.supplierProductNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StockItemType {
            get {
                return this.stockItemTypeField;
            }
            set {
                this.stockItemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryProductInd {
            get {
                return this.inventoryProductIndField;
            }
            set {
                this.inventoryProductIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SaleDiscountInd {
            get {
                return this.saleDiscountIndField;
            }
            set {
                this.saleDiscountIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantyPeriodMonths {
            get {
                return this.warrantyPeriodMonthsField;
            }
            set {
                this.warrantyPeriodMonthsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantyCostMinimumVal {
            get {
                return this.warrantyCostMinimumValField;
            }
            set {
                this.warrantyCostMinimumValField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantySaleMininumVal {
            get {
                return this.warrantySaleMininumValField;
            }
            set {
                this.warrantySaleMininumValField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ClassCode {
            get {
                return this.classCodeField;
            }
            set {
                this.classCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryCode {
            get {
                return this.categoryCodeField;
            }
            set {
                this.categoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierCodePreferred {
            get {
                return this.supplierCodePreferredField;
            }
            set {
                this.supplierCodePreferredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierProductNumberPreferred {
            get {
                return this.supplierProductNumberPreferredField;
            }
            set {
                this.supplierProductNumberPreferredField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public partial class InventorySystemUserFieldDefinitionData {
        
        private string captionField;
        
        private int fieldSizeField;
        
        private int fieldDecimalSizeField;
        
        private bool isMandatoryField;
        
        private string dataTypeField;
        
        private string validationField;
        
        private string validateAsField;
        
        private string defaultValueField;
        
        private bool isUsedField;

        public InventorySystemUserFieldDefinitionData() {
            this.fieldSizeField = 0;
            this.fieldDecimalSizeField = 0;
            this.isMandatoryField = false;
            this.isUsedField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int FieldSize {
            get {
                return this.fieldSizeField;
            }
            set {
                this.fieldSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int FieldDecimalSize {
            get {
                return this.fieldDecimalSizeField;
            }
            set {
                this.fieldDecimalSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsMandatory {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Validation {
            get {
                return this.validationField;
            }
            set {
                this.validationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidateAs {
            get {
                return this.validateAsField;
            }
            set {
                this.validateAsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsUsed {
            get {
                return this.isUsedField;
            }
            set {
                this.isUsedField = value;
            }
        }
    }
}
