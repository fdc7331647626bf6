#pragma warning disable 1591

namespace GarveNo.INServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public class ProductSupplier {
        
        private string supplierCodeField;
        
        private string supplierDescriptionField;
        
        private string supplierProfileNameField;
        
        private string supplierReferenceField;
        
        private string supplierProductNumberField;
        
        private string descriptionField;
        
        private string longDescriptionField;
        
        private string currencyCodeField;
        
        private double defaultUnitExTaxBasePriceField;
        
        private double defaultUnitExTaxFrgnPriceField;
        
        private double defaultUnitIncTaxBasePriceField;
        
        private double defaultUnitIncTaxFrgnPriceField;
        
        private string defaultUnitNameField;
        
        private string exchangeRateTableNameField;
        
        private string overrideLeadTimeDaysField;
        
        private string overrideLeadTimeIndField;
        
        private string processingGroupNameField;
        
        private string productStatusField;
        
        private string taxCodeField;
        
        private string unavailableFromDateField;
        
        private string unavailableToDateField;
        
        private int warrantyPeriodMonthsField;
        
        public ProductSupplier() {
            this.supplierCodeField = "";
            this.supplierDescriptionField = "";
            this.supplierProfileNameField = "";
            this.supplierReferenceField = "";
            this.supplierProductNumberField = "";
            this.descriptionField = "";
            this.longDescriptionField = "";
            this.currencyCodeField = "";
            this.defaultUnitExTaxBasePriceField = 0D;
            this.defaultUnitExTaxFrgnPriceField = 0D;
            this.defaultUnitIncTaxBasePriceField = 0D;
            this.defaultUnitIncTaxFrgnPriceField = 0D;
            this.defaultUnitNameField = "";
            this.exchangeRateTableNameField = "";
            this.overrideLeadTimeDaysField = "";
            this.overrideLeadTimeIndField = "";
            this.processingGroupNameField = "";
            this.productStatusField = "";
            this.taxCodeField = "";
            this.unavailableFromDateField = "";
            this.unavailableToDateField = "";
            this.warrantyPeriodMonthsField = 0;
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
        public string SupplierDescription {
            get {
                return this.supplierDescriptionField;
            }
            set {
                this.supplierDescriptionField = value;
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
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DefaultUnitExTaxBasePrice {
            get {
                return this.defaultUnitExTaxBasePriceField;
            }
            set {
                this.defaultUnitExTaxBasePriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DefaultUnitExTaxFrgnPrice {
            get {
                return this.defaultUnitExTaxFrgnPriceField;
            }
            set {
                this.defaultUnitExTaxFrgnPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DefaultUnitIncTaxBasePrice {
            get {
                return this.defaultUnitIncTaxBasePriceField;
            }
            set {
                this.defaultUnitIncTaxBasePriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DefaultUnitIncTaxFrgnPrice {
            get {
                return this.defaultUnitIncTaxFrgnPriceField;
            }
            set {
                this.defaultUnitIncTaxFrgnPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultUnitName {
            get {
                return this.defaultUnitNameField;
            }
            set {
                this.defaultUnitNameField = value;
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
        public string OverrideLeadTimeDays {
            get {
                return this.overrideLeadTimeDaysField;
            }
            set {
                this.overrideLeadTimeDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OverrideLeadTimeInd {
            get {
                return this.overrideLeadTimeIndField;
            }
            set {
                this.overrideLeadTimeIndField = value;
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
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnavailableFromDate {
            get {
                return this.unavailableFromDateField;
            }
            set {
                this.unavailableFromDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnavailableToDate {
            get {
                return this.unavailableToDateField;
            }
            set {
                this.unavailableToDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int WarrantyPeriodMonths {
            get {
                return this.warrantyPeriodMonthsField;
            }
            set {
                this.warrantyPeriodMonthsField = value;
            }
        }
    }
}
#pragma warning restore 1591
