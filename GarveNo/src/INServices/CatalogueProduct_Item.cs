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
    public partial class CatalogueProduct_Item {
        
        private ProductSupplier[] productSuppliersField;
        
        private AlternateProduct[] alternateProductsField;
        
        private Unit[] unitsField;
        
        private BarCode[] barCodesField;
        
        private CatalogueProductSelectionCodeData[] selectionCodesField;
        
        private string[] userFieldsField;
        
        private string catalogueCodeField;
        
        private string productNumberField;
        
        private bool generateProductNumberField;
        
        private string descriptionField;
        
        private string longDescriptionField;
        
        private string groupCodeField;
        
        private string groupDescriptionField;
        
        private string taxCodeField;
        
        private string taxDescrField;
        
        private string productTypeField;
        
        private string productStatusField;
        
        private string stockItemTypeField;
        
        private string stockItemIndField;
        
        private string saleSurchargeIndField;
        
        private string saleDiscountIndField;
        
        private double defaultGpPercentField;
        
        private string theftRiskField;
        
        private string abcClassField;
        
        private string dangerousGoodCodeField;
        
        private string dangerousGoodDescrField;
        
        private double dangerousGoodWeightVolumeField;
        
        private string dangerousGoodWeightVolumeUnitField;
        
        private string dangerousGoodSpecificGravityField;
        
        private string extWtyTypeField;
        
        private string extWtyTypeDescrField;
        
        private string wholeUnitsIndField;
        
        private string heightField;
        
        private string heightUnitField;
        
        private string widthField;
        
        private string widthUnitField;
        
        private string depthField;
        
        private string depthUnitField;
        
        private string lengthField;
        
        private string lengthUnitField;
        
        private string weightField;
        
        private string weightUnitField;
        
        private string supplierCodeField;
        
        private string supplierProductNumberField;
        
        private string preferredAlternateProductNumberField;
        
        private string seasonalProductIndField;
        
        private string displayMessageTextField;
        
        private string displayMessageTypeField;
        
        private string displaySaleMessageTextField;
        
        private string displaySaleMessageTypeField;
        
        private string productCommentField;
        
        private double warrantyPeriodField;
        
        private string wtyPrcOptField;
        
        private string warrantyCostFormulaCodeField;
        
        private string warrantyCostFormulaValueField;
        
        private string warrantyCostMinimumValueField;
        
        private string warrantySaleFormulaCodeField;
        
        private string warrantySaleFormulaValueField;
        
        private string warrantySaleMininumValueField;
        
        private string mustSellWithProductIndField;

        public CatalogueProduct_Item() {
            this.catalogueCodeField = "";
            this.productNumberField = "";
            this.generateProductNumberField = false;
            this.descriptionField = "";
            this.longDescriptionField = "";
            this.groupCodeField = "";
            this.groupDescriptionField = "";
            this.taxCodeField = "";
            this.taxDescrField = "";
            this.productTypeField = "";
            this.productStatusField = "";
            this.stockItemTypeField = "";
            this.stockItemIndField = "";
            this.saleSurchargeIndField = "";
            this.saleDiscountIndField = "";
            this.defaultGpPercentField = 0D;
            this.theftRiskField = "";
            this.abcClassField = "";
            this.dangerousGoodCodeField = "";
            this.dangerousGoodDescrField = "";
            this.dangerousGoodWeightVolumeField = 0D;
            this.dangerousGoodWeightVolumeUnitField = "";
            this.dangerousGoodSpecificGravityField = "";
            this.extWtyTypeField = "";
            this.extWtyTypeDescrField = "";
            this.wholeUnitsIndField = "";
            this.heightField = "";
            this.heightUnitField = "";
            this.widthField = "";
            this.widthUnitField = "";
            this.depthField = "";
            this.depthUnitField = "";
            this.lengthField = "";
            this.lengthUnitField = "";
            this.weightField = "";
            this.weightUnitField = "";
            this.supplierCodeField = "";
            this.supplierProductNumberField = "";
            this.preferredAlternateProductNumberField = "";
            this.seasonalProductIndField = "";
            this.displayMessageTextField = "";
            this.displayMessageTypeField = "";
            this.displaySaleMessageTextField = "";
            this.displaySaleMessageTypeField = "";
            this.productCommentField = "";
            this.warrantyPeriodField = 0D;
            this.wtyPrcOptField = "";
            this.warrantyCostFormulaCodeField = "";
            this.warrantyCostFormulaValueField = "";
            this.warrantyCostMinimumValueField = "";
            this.warrantySaleFormulaCodeField = "";
            this.warrantySaleFormulaValueField = "";
            this.warrantySaleMininumValueField = "";
            this.mustSellWithProductIndField = "";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProductSuppliers")]
        public ProductSupplier[] ProductSuppliers {
            get {
                return this.productSuppliersField;
            }
            set {
                this.productSuppliersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AlternateProducts")]
        public AlternateProduct[] AlternateProducts {
            get {
                return this.alternateProductsField;
            }
            set {
                this.alternateProductsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Units")]
        public Unit[] Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BarCodes")]
        public BarCode[] BarCodes {
            get {
                return this.barCodesField;
            }
            set {
                this.barCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodes")]
        public CatalogueProductSelectionCodeData[] SelectionCodes {
            get {
                return this.selectionCodesField;
            }
            set {
                this.selectionCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFields")]
        public string[] UserFields {
            get {
                return this.userFieldsField;
            }
            set {
                this.userFieldsField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GenerateProductNumber {
            get {
                return this.generateProductNumberField;
            }
            set {
                this.generateProductNumberField = value;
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
        public string TaxDescr {
            get {
                return this.taxDescrField;
            }
            set {
                this.taxDescrField = value;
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
        public string StockItemInd {
            get {
                return this.stockItemIndField;
            }
            set {
                this.stockItemIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SaleSurchargeInd {
            get {
                return this.saleSurchargeIndField;
            }
            set {
                this.saleSurchargeIndField = value;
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
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DefaultGpPercent {
            get {
                return this.defaultGpPercentField;
            }
            set {
                this.defaultGpPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TheftRisk {
            get {
                return this.theftRiskField;
            }
            set {
                this.theftRiskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AbcClass {
            get {
                return this.abcClassField;
            }
            set {
                this.abcClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DangerousGoodCode {
            get {
                return this.dangerousGoodCodeField;
            }
            set {
                this.dangerousGoodCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DangerousGoodDescr {
            get {
                return this.dangerousGoodDescrField;
            }
            set {
                this.dangerousGoodDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DangerousGoodWeightVolume {
            get {
                return this.dangerousGoodWeightVolumeField;
            }
            set {
                this.dangerousGoodWeightVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DangerousGoodWeightVolumeUnit {
            get {
                return this.dangerousGoodWeightVolumeUnitField;
            }
            set {
                this.dangerousGoodWeightVolumeUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DangerousGoodSpecificGravity {
            get {
                return this.dangerousGoodSpecificGravityField;
            }
            set {
                this.dangerousGoodSpecificGravityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExtWtyType {
            get {
                return this.extWtyTypeField;
            }
            set {
                this.extWtyTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ExtWtyTypeDescr {
            get {
                return this.extWtyTypeDescrField;
            }
            set {
                this.extWtyTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WholeUnitsInd {
            get {
                return this.wholeUnitsIndField;
            }
            set {
                this.wholeUnitsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string HeightUnit {
            get {
                return this.heightUnitField;
            }
            set {
                this.heightUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WidthUnit {
            get {
                return this.widthUnitField;
            }
            set {
                this.widthUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DepthUnit {
            get {
                return this.depthUnitField;
            }
            set {
                this.depthUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WeightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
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
        public string PreferredAlternateProductNumber {
            get {
                return this.preferredAlternateProductNumberField;
            }
            set {
                this.preferredAlternateProductNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SeasonalProductInd {
            get {
                return this.seasonalProductIndField;
            }
            set {
                this.seasonalProductIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DisplayMessageText {
            get {
                return this.displayMessageTextField;
            }
            set {
                this.displayMessageTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DisplayMessageType {
            get {
                return this.displayMessageTypeField;
            }
            set {
                this.displayMessageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DisplaySaleMessageText {
            get {
                return this.displaySaleMessageTextField;
            }
            set {
                this.displaySaleMessageTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DisplaySaleMessageType {
            get {
                return this.displaySaleMessageTypeField;
            }
            set {
                this.displaySaleMessageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductComment {
            get {
                return this.productCommentField;
            }
            set {
                this.productCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WarrantyPeriod {
            get {
                return this.warrantyPeriodField;
            }
            set {
                this.warrantyPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WtyPrcOpt {
            get {
                return this.wtyPrcOptField;
            }
            set {
                this.wtyPrcOptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantyCostFormulaCode {
            get {
                return this.warrantyCostFormulaCodeField;
            }
            set {
                this.warrantyCostFormulaCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantyCostFormulaValue {
            get {
                return this.warrantyCostFormulaValueField;
            }
            set {
                this.warrantyCostFormulaValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantyCostMinimumValue {
            get {
                return this.warrantyCostMinimumValueField;
            }
            set {
                this.warrantyCostMinimumValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantySaleFormulaCode {
            get {
                return this.warrantySaleFormulaCodeField;
            }
            set {
                this.warrantySaleFormulaCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantySaleFormulaValue {
            get {
                return this.warrantySaleFormulaValueField;
            }
            set {
                this.warrantySaleFormulaValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WarrantySaleMininumValue {
            get {
                return this.warrantySaleMininumValueField;
            }
            set {
                this.warrantySaleMininumValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MustSellWithProductInd {
            get {
                return this.mustSellWithProductIndField;
            }
            set {
                this.mustSellWithProductIndField = value;
            }
        }
    }
}
