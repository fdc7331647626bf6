namespace GarveNo.INServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public partial class Location {
        
        private SelectionCodeDefinitionData[] selectionCodeDefinitionsField;
        
        private UserFieldDefinitionData[] userFieldDefinitionsField;
        
        private UserFieldDefinitionData[] lineUserFieldDefinitionsField;
        
        private string locationCodeField;
        
        private string descrField;
        
        private string supplierLedgerCodeField;
        
        private string vatAppliesField;
        
        private string vatTypeField;
        
        private string systemCodeField;
        
        private string baseCurrencyCodeField;
        
        private string defaultExchangeRateTableNameField;
        
        private string vatTermField;
        
        private bool isMultiCurrencyEnabledField;
        
        private string reqnDocumentRegisterNameField;
        
        private string orderDocumentRegisterNameField;
        
        private string amendPrintMandatoryField;
        
        private string amendPrintOrderField;
        
        private string amendDocumentRegisterNameField;
        
        private string amendHistoryRequiredField;
        
        private string inventoryControlRequiredField;
        
        private string inventoryNameField;
        
        private string invoicePendingLedgerCodeField;
        
        private string invoicePendingAccountNbrField;
        
        private string priceVarianceLedgerCodeField;
        
        private string priceVarianceAccountNbrField;
        
        private string assetIntegrationRequiredField;
        
        private string assetRegisterNameField;
        
        private string assetRegisterDescrField;
        
        private string assetNbrMaskField;
        
        private int assetRegisterBookNbrField;
        
        private string assetRegisterBookDescrField;
        
        private string assetTemplateAssetNbrField;
        
        private string assetTemplateAssetDescrField;
        
        private string assetTemplateAssetShortDescrField;
        
        private string catalogueNameField;
        
        private string orderDocumentDefinitionField;
        
        private string orderDocumentDefinitionDescrField;
        
        private string amendDocumentDefinitionField;
        
        private string sameOrderReqnNbrIndField;
        
        private string processingGroupCalcTypeField;
        
        private string processingGroupValueField;
        
        private string processingGroupDescrField;
        
        private string processingGroupNameField;
        
        private string supplierLedgerNameField;
        
        private string supplierLedgerDescrField;
        
        private string supplierLedgerChartNameField;
        
        private string reqnDocumentRegisterDescrField;
        
        private string orderDocumentRegisterDescrField;
        
        private string amendDocumentRegisterDescrField;
        
        private string amendDocumentDefinitionDescrField;
        
        private string inventoryDescrField;
        
        private string inventoryProcessingGroupNameField;
        
        private string invoicePendingLedgerNameField;
        
        private string invoicePendingLedgerDescrField;
        
        private string invoicePendingChartNameField;
        
        private string invoicePendingAccountShortDescrField;
        
        private string invoicePendingAccountDescrField;
        
        private string invoicePendingAccountNbrMaskField;
        
        private string invoicePendingAccountNbrDisplayField;
        
        private string priceVarianceLedgerNameField;
        
        private string priceVarianceLedgerDescrField;
        
        private string priceVarianceChartNameField;
        
        private string priceVarianceAccountDescrField;
        
        private string priceVarianceAccountShortDescrField;
        
        private string priceVarianceAccountNbrDisplayField;
        
        private string priceVarianceAccountNbrMaskField;
        
        private string catalogueDescrField;
        
        public Location() {
            this.locationCodeField = "";
            this.descrField = "";
            this.supplierLedgerCodeField = "";
            this.vatAppliesField = "";
            this.vatTypeField = "";
            this.systemCodeField = "";
            this.baseCurrencyCodeField = "";
            this.defaultExchangeRateTableNameField = "";
            this.vatTermField = "";
            this.isMultiCurrencyEnabledField = false;
            this.reqnDocumentRegisterNameField = "";
            this.orderDocumentRegisterNameField = "";
            this.amendPrintMandatoryField = "";
            this.amendPrintOrderField = "";
            this.amendDocumentRegisterNameField = "";
            this.amendHistoryRequiredField = "";
            this.inventoryControlRequiredField = "";
            this.inventoryNameField = "";
            this.invoicePendingLedgerCodeField = "";
            this.invoicePendingAccountNbrField = "";
            this.priceVarianceLedgerCodeField = "";
            this.priceVarianceAccountNbrField = "";
            this.assetIntegrationRequiredField = "";
            this.assetRegisterNameField = "";
            this.assetRegisterDescrField = "";
            this.assetNbrMaskField = "";
            this.assetRegisterBookNbrField = 0;
            this.assetRegisterBookDescrField = "";
            this.assetTemplateAssetNbrField = "";
            this.assetTemplateAssetDescrField = "";
            this.assetTemplateAssetShortDescrField = "";
            this.catalogueNameField = "";
            this.orderDocumentDefinitionField = "";
            this.orderDocumentDefinitionDescrField = "";
            this.amendDocumentDefinitionField = "";
            this.sameOrderReqnNbrIndField = "";
            this.processingGroupCalcTypeField = "";
            this.processingGroupValueField = "";
            this.processingGroupDescrField = "";
            this.processingGroupNameField = "";
            this.supplierLedgerNameField = "";
            this.supplierLedgerDescrField = "";
            this.supplierLedgerChartNameField = "";
            this.reqnDocumentRegisterDescrField = "";
            this.orderDocumentRegisterDescrField = "";
            this.amendDocumentRegisterDescrField = "";
            this.amendDocumentDefinitionDescrField = "";
            this.inventoryDescrField = "";
            this.inventoryProcessingGroupNameField = "";
            this.invoicePendingLedgerNameField = "";
            this.invoicePendingLedgerDescrField = "";
            this.invoicePendingChartNameField = "";
            this.invoicePendingAccountShortDescrField = "";
            this.invoicePendingAccountDescrField = "";
            this.invoicePendingAccountNbrMaskField = "";
            this.invoicePendingAccountNbrDisplayField = "";
            this.priceVarianceLedgerNameField = "";
            this.priceVarianceLedgerDescrField = "";
            this.priceVarianceChartNameField = "";
            this.priceVarianceAccountDescrField = "";
            this.priceVarianceAccountShortDescrField = "";
            this.priceVarianceAccountNbrDisplayField = "";
            this.priceVarianceAccountNbrMaskField = "";
            this.catalogueDescrField = "";
        }


        [System.Xml.Serialization.XmlArrayItemAttribute("SelectionCodeDefinitions")]
        public SelectionCodeDefinitionData[] SelectionCodeDefinitions {
            get {
                return this.selectionCodeDefinitionsField;
            }
            set {
                this.selectionCodeDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFieldDefinitions")]
        public UserFieldDefinitionData[] UserFieldDefinitions {
            get {
                return this.userFieldDefinitionsField;
            }
            set {
                this.userFieldDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LineUserFieldDefinitions")]
        public UserFieldDefinitionData[] LineUserFieldDefinitions {
            get {
                return this.lineUserFieldDefinitionsField;
            }
            set {
                this.lineUserFieldDefinitionsField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatApplies {
            get {
                return this.vatAppliesField;
            }
            set {
                this.vatAppliesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatType {
            get {
                return this.vatTypeField;
            }
            set {
                this.vatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemCode {
            get {
                return this.systemCodeField;
            }
            set {
                this.systemCodeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefaultExchangeRateTableName {
            get {
                return this.defaultExchangeRateTableNameField;
            }
            set {
                this.defaultExchangeRateTableNameField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsMultiCurrencyEnabled {
            get {
                return this.isMultiCurrencyEnabledField;
            }
            set {
                this.isMultiCurrencyEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReqnDocumentRegisterName {
            get {
                return this.reqnDocumentRegisterNameField;
            }
            set {
                this.reqnDocumentRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDocumentRegisterName {
            get {
                return this.orderDocumentRegisterNameField;
            }
            set {
                this.orderDocumentRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendPrintMandatory {
            get {
                return this.amendPrintMandatoryField;
            }
            set {
                this.amendPrintMandatoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendPrintOrder {
            get {
                return this.amendPrintOrderField;
            }
            set {
                this.amendPrintOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendDocumentRegisterName {
            get {
                return this.amendDocumentRegisterNameField;
            }
            set {
                this.amendDocumentRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendHistoryRequired {
            get {
                return this.amendHistoryRequiredField;
            }
            set {
                this.amendHistoryRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryControlRequired {
            get {
                return this.inventoryControlRequiredField;
            }
            set {
                this.inventoryControlRequiredField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingLedgerCode {
            get {
                return this.invoicePendingLedgerCodeField;
            }
            set {
                this.invoicePendingLedgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingAccountNbr {
            get {
                return this.invoicePendingAccountNbrField;
            }
            set {
                this.invoicePendingAccountNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceLedgerCode {
            get {
                return this.priceVarianceLedgerCodeField;
            }
            set {
                this.priceVarianceLedgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceAccountNbr {
            get {
                return this.priceVarianceAccountNbrField;
            }
            set {
                this.priceVarianceAccountNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetIntegrationRequired {
            get {
                return this.assetIntegrationRequiredField;
            }
            set {
                this.assetIntegrationRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetRegisterName {
            get {
                return this.assetRegisterNameField;
            }
            set {
                this.assetRegisterNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetRegisterDescr {
            get {
                return this.assetRegisterDescrField;
            }
            set {
                this.assetRegisterDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNbrMask {
            get {
                return this.assetNbrMaskField;
            }
            set {
                this.assetNbrMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int AssetRegisterBookNbr {
            get {
                return this.assetRegisterBookNbrField;
            }
            set {
                this.assetRegisterBookNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetRegisterBookDescr {
            get {
                return this.assetRegisterBookDescrField;
            }
            set {
                this.assetRegisterBookDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateAssetNbr {
            get {
                return this.assetTemplateAssetNbrField;
            }
            set {
                this.assetTemplateAssetNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateAssetDescr {
            get {
                return this.assetTemplateAssetDescrField;
            }
            set {
                this.assetTemplateAssetDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateAssetShortDescr {
            get {
                return this.assetTemplateAssetShortDescrField;
            }
            set {
                this.assetTemplateAssetShortDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueName {
            get {
                return this.catalogueNameField;
            }
            set {
                this.catalogueNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDocumentDefinition {
            get {
                return this.orderDocumentDefinitionField;
            }
            set {
                this.orderDocumentDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDocumentDefinitionDescr {
            get {
                return this.orderDocumentDefinitionDescrField;
            }
            set {
                this.orderDocumentDefinitionDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendDocumentDefinition {
            get {
                return this.amendDocumentDefinitionField;
            }
            set {
                this.amendDocumentDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SameOrderReqnNbrInd {
            get {
                return this.sameOrderReqnNbrIndField;
            }
            set {
                this.sameOrderReqnNbrIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupCalcType {
            get {
                return this.processingGroupCalcTypeField;
            }
            set {
                this.processingGroupCalcTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupValue {
            get {
                return this.processingGroupValueField;
            }
            set {
                this.processingGroupValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupDescr {
            get {
                return this.processingGroupDescrField;
            }
            set {
                this.processingGroupDescrField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierLedgerDescr {
            get {
                return this.supplierLedgerDescrField;
            }
            set {
                this.supplierLedgerDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierLedgerChartName {
            get {
                return this.supplierLedgerChartNameField;
            }
            set {
                this.supplierLedgerChartNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReqnDocumentRegisterDescr {
            get {
                return this.reqnDocumentRegisterDescrField;
            }
            set {
                this.reqnDocumentRegisterDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDocumentRegisterDescr {
            get {
                return this.orderDocumentRegisterDescrField;
            }
            set {
                this.orderDocumentRegisterDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendDocumentRegisterDescr {
            get {
                return this.amendDocumentRegisterDescrField;
            }
            set {
                this.amendDocumentRegisterDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendDocumentDefinitionDescr {
            get {
                return this.amendDocumentDefinitionDescrField;
            }
            set {
                this.amendDocumentDefinitionDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryDescr {
            get {
                return this.inventoryDescrField;
            }
            set {
                this.inventoryDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryProcessingGroupName {
            get {
                return this.inventoryProcessingGroupNameField;
            }
            set {
                this.inventoryProcessingGroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingLedgerName {
            get {
                return this.invoicePendingLedgerNameField;
            }
            set {
                this.invoicePendingLedgerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingLedgerDescr {
            get {
                return this.invoicePendingLedgerDescrField;
            }
            set {
                this.invoicePendingLedgerDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingChartName {
            get {
                return this.invoicePendingChartNameField;
            }
            set {
                this.invoicePendingChartNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingAccountShortDescr {
            get {
                return this.invoicePendingAccountShortDescrField;
            }
            set {
                this.invoicePendingAccountShortDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingAccountDescr {
            get {
                return this.invoicePendingAccountDescrField;
            }
            set {
                this.invoicePendingAccountDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingAccountNbrMask {
            get {
                return this.invoicePendingAccountNbrMaskField;
            }
            set {
                this.invoicePendingAccountNbrMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingAccountNbrDisplay {
            get {
                return this.invoicePendingAccountNbrDisplayField;
            }
            set {
                this.invoicePendingAccountNbrDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceLedgerName {
            get {
                return this.priceVarianceLedgerNameField;
            }
            set {
                this.priceVarianceLedgerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceLedgerDescr {
            get {
                return this.priceVarianceLedgerDescrField;
            }
            set {
                this.priceVarianceLedgerDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceChartName {
            get {
                return this.priceVarianceChartNameField;
            }
            set {
                this.priceVarianceChartNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceAccountDescr {
            get {
                return this.priceVarianceAccountDescrField;
            }
            set {
                this.priceVarianceAccountDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceAccountShortDescr {
            get {
                return this.priceVarianceAccountShortDescrField;
            }
            set {
                this.priceVarianceAccountShortDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceAccountNbrDisplay {
            get {
                return this.priceVarianceAccountNbrDisplayField;
            }
            set {
                this.priceVarianceAccountNbrDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceAccountNbrMask {
            get {
                return this.priceVarianceAccountNbrMaskField;
            }
            set {
                this.priceVarianceAccountNbrMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueDescr {
            get {
                return this.catalogueDescrField;
            }
            set {
                this.catalogueDescrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public partial class SelectionCodeDefinitionData {
        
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
    public partial class UserFieldDefinitionData {
        
        private string captionField;
        
        private int fieldSizeField;
        
        private int fieldDecimalSizeField;
        
        private bool isMandatoryField;
        
        private string dataTypeField;
        
        private string validationField;
        
        private string validateAsField;
        
        private string defaultValueField;
        
        private bool isUsedField;
        
        public UserFieldDefinitionData() {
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
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int FieldSize {
            get {
                return this.fieldSizeField;
            }
            set {
                this.fieldSizeField = value;
            }
        }
        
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
