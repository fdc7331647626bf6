namespace GarveNo.INServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public partial class SubLocation {
        
        private string locationCodeField;
        
        private string locationCodeDescrField;
        
        private string subLocationCodeField;
        
        private string descriptionField;
        
        private string narration1Field;
        
        private string narration2Field;
        
        private string narration3Field;
        
        private string consolidationSubLocnCodeField;
        
        private string consolidationSubLocnDescrField;
        
        private string supplierLedgerCodeField;
        
        private string orderTypeField;
        
        private string lineTypeField;
        
        private string itemTypeField;
        
        private double textLineSizeField;
        
        private string reqnDocumentRegisterLocationField;
        
        private string orderDocumentRegisterLocationField;
        
        private string amendDocumentRegisterLocationField;
        
        private string deliverFundsCheckField;
        
        private string deliverUnitVarianceCheckField;
        
        private string deliverUnitPercentVarianceField;
        
        private string deliverUnitAcceptVarianceField;
        
        private string deliverAmtVarianceCheckField;
        
        private string deliverAmtPercentVarianceField;
        
        private string deliverAmtAcceptVarianceField;
        
        private string invoiceFundsCheckField;
        
        private string invoiceUnitVarianceCheckField;
        
        private string invoiceUnitPercentVarianceField;
        
        private string invoiceUnitAcceptVarianceField;
        
        private string invoiceAmtVarianceCheckField;
        
        private string invoiceAmtPercentVarianceField;
        
        private string invoiceAmtAcceptVarianceField;
        
        private string inventoryLocationField;
        
        private string invoicePendingLedgerCodeField;
        
        private string invoicePendingAccountNbrInternalField;
        
        private string priceVarianceLedgerCodeField;
        
        private string priceVarianceAccountNbrInternalField;
        
        private string deliverUnitUseAuthCodeField;
        
        private string deliverAmtUseAuthCodeField;
        
        private string invoiceUnitUseAuthCodeField;
        
        private string invoiceAmtUseAuthCodeField;
        
        private string assetRegisterNameField;
        
        private string assetRegisterBookNbrField;
        
        private string assetTemplateAssetNbrField;
        
        private double capitalItemMinAmountField;
        
        private string capitalItemCheckReqnField;
        
        private string capitalItemCheckOrderField;
        
        private string capitalItemCheckDeliveryField;
        
        private string capitalItemCheckInvoiceField;
        
        private string capitalItemActionReqnField;
        
        private string capitalItemActionOrderField;
        
        private string capitalItemActionDeliveryField;
        
        private string capitalItemActionInvoiceField;
        
        private string assetNotEnteredCheckReqnField;
        
        private string assetNotEnteredCheckOrderField;
        
        private string assetNotEnteredCheckDeliveryField;
        
        private string assetNotEnteredCheckInvoiceField;
        
        private string assetNotEnteredActionReqnField;
        
        private string assetNotEnteredActionOrderField;
        
        private string assetNotEnteredActionDeliveryField;
        
        private string assetNotEnteredActionInvoiceField;
        
        private string rFQLocnNameField;
        
        private string rFQDocDefnField;
        
        private string rFQDocDefnDescrField;
        
        private string unbidDocDefnField;
        
        private string unbidDocDefnDescrField;
        
        private string canRFQDocDefnField;
        
        private string canRFQDocDefnDescrField;
        
        private string catalogueNameField;
        
        private string orderDocumentDefinitionField;
        
        private string amendmentDocumentDefinitionField;
        
        private string delvReturnDocDefnField;
        
        private string consolidateRequisitionsIndField;
        
        private string useDelvPtIndField;
        
        private string defDelvPtTypeField;
        
        private string useItemTypeIndField;
        
        private string defItemTypeField;
        
        private string suppProdMandIndField;
        
        private string postExpensesAllowDeliveryIndField;
        
        private string postExpensesDeliveryIndDefaultField;
        
        private string postExpensesLedgerCodeField;
        
        private string postExpensesAccountNbrField;
        
        private string postExpensesFormatNameField;
        
        private string postExpensesDocumentTypeField;
        
        private string reqnDocumentDefinitionField;
        
        private string delvDocDefnField;
        
        private string sitmLabelDocDefnField;
        
        private string multiSupCodeIndField;
        
        private string prefSuppMandIndField;
        
        private string showLneDiscnIndField;
        
        private string sysAddressField;
        
        private string sysAddressBTField;
        
        private string processingGroupCalcTypeField;
        
        private string processingGroupValueField;
        
        private string processingGroupDescrField;
        
        private string processingGroupNameField;
        
        private string processingGroupSpecifiedValueField;
        
        private string processingGroupSysVarValueField;
        
        private string supplierLedgerNameField;
        
        private string supplierLedgerDescrField;
        
        private string supplierLedgerChartNameField;
        
        private string reqnDocumentRegisterLocationDescrField;
        
        private string orderDocumentRegisterLocationDescrField;
        
        private string amendDocumentRegisterLocationDescrField;
        
        private string inventoryLocationDescrField;
        
        private string invoicePendingLedgerNameField;
        
        private string invoicePendingLedgerDescrField;
        
        private string invoicePendingChartNameField;
        
        private string invoicePendingAccountNbrMaskField;
        
        private string invoicePendingAccountShortDescrField;
        
        private string invoicePendingAccountDescrField;
        
        private string invoicePendingAccountNbrDisplayField;
        
        private string priceVarianceLedgerNameField;
        
        private string priceVarianceLedgerDescrField;
        
        private string priceVarianceChartNameField;
        
        private string priceVarianceAccountNbrMaskField;
        
        private string priceVarianceAccountDescrField;
        
        private string priceVarianceAccountShortDescrField;
        
        private string priceVarianceAccountNbrDisplayField;
        
        private string catalogueDescrField;
        
        private string assetRegisterDescrField;
        
        private string assetNbrStructureMaskField;
        
        private string assetRegisterBookDescrField;
        
        private string assetTemplateAssetDescrField;
        
        private string assetTemplateAssetNbrDisplayField;
        
        private string amendmentDocumentDefinitionDescrField;
        
        private string orderDocumentDefinitionDescrField;
        
        private string reqnDocumentDefinitionDescrField;
        
        private string delvDocDefnDescrField;
        
        private string sitmLabelDocDefnDescrField;
        
        private string sitmLabelPrinterDescrField;
        
        private string defItemTypeDescrField;
        
        private string defDelvPtTypeDescrField;
        
        private string postExpensesLedgerNameField;
        
        private string postExpensesLedgerDescrField;
        
        private string postExpensesChartNameField;
        
        private string postExpensesAccountNbrMaskField;
        
        private string postExpensesAccountShortDescrField;
        
        private string postExpensesAccountDescrField;
        
        private string postExpensesAccountNbrDisplayField;
        
        private string postExpensesFormatDescrField;
        
        private string postExpensesDocumentTypeDescrField;
        
        private string sysAddressDescriptionField;
        
        private string sysAddressContactNameField;
        
        private string sysAddressAddr1Field;
        
        private string sysAddressAddr2Field;
        
        private string sysAddressAddr3Field;
        
        private string sysAddressAddrCityField;
        
        private string sysAddressAddrStateField;
        
        private string sydAddressPostCodeField;
        
        private string sysAddressPhoneNbrField;
        
        private string sysAddressFaxNbrField;
        
        private string sysAddressAddrInstructionsField;
        
        private string sysAddressBTDescriptionField;
        
        private string sysAddressBTContactNameField;
        
        private string sysAddressBTAddr1Field;
        
        private string sysAddressBTAddr2Field;
        
        private string sysAddressBTAddr3Field;
        
        private string sysAddressBTAddrCityField;
        
        private string sysAddressBTAddrStateField;
        
        private string sysAddressBTPostCodeField;
        
        private string sysAddressBTPhoneNbrField;
        
        private string sysAddressBTFaxNbrField;
        
        private string sysAddressBTAddrInstructionsField;
        
        public SubLocation() {
            this.locationCodeField = "";
            this.locationCodeDescrField = "";
            this.subLocationCodeField = "";
            this.descriptionField = "";
            this.narration1Field = "";
            this.narration2Field = "";
            this.narration3Field = "";
            this.consolidationSubLocnCodeField = "";
            this.consolidationSubLocnDescrField = "";
            this.supplierLedgerCodeField = "";
            this.orderTypeField = "";
            this.lineTypeField = "";
            this.itemTypeField = "";
            this.textLineSizeField = 0D;
            this.reqnDocumentRegisterLocationField = "";
            this.orderDocumentRegisterLocationField = "";
            this.amendDocumentRegisterLocationField = "";
            this.deliverFundsCheckField = "";
            this.deliverUnitVarianceCheckField = "";
            this.deliverUnitPercentVarianceField = "";
            this.deliverUnitAcceptVarianceField = "";
            this.deliverAmtVarianceCheckField = "";
            this.deliverAmtPercentVarianceField = "";
            this.deliverAmtAcceptVarianceField = "";
            this.invoiceFundsCheckField = "";
            this.invoiceUnitVarianceCheckField = "";
            this.invoiceUnitPercentVarianceField = "";
            this.invoiceUnitAcceptVarianceField = "";
            this.invoiceAmtVarianceCheckField = "";
            this.invoiceAmtPercentVarianceField = "";
            this.invoiceAmtAcceptVarianceField = "";
            this.inventoryLocationField = "";
            this.invoicePendingLedgerCodeField = "";
            this.invoicePendingAccountNbrInternalField = "";
            this.priceVarianceLedgerCodeField = "";
            this.priceVarianceAccountNbrInternalField = "";
            this.deliverUnitUseAuthCodeField = "";
            this.deliverAmtUseAuthCodeField = "";
            this.invoiceUnitUseAuthCodeField = "";
            this.invoiceAmtUseAuthCodeField = "";
            this.assetRegisterNameField = "";
            this.assetTemplateAssetNbrField = "";
            this.capitalItemMinAmountField = 0D;
            this.capitalItemCheckReqnField = "";
            this.capitalItemCheckOrderField = "";
            this.capitalItemCheckDeliveryField = "";
            this.capitalItemCheckInvoiceField = "";
            this.capitalItemActionReqnField = "";
            this.capitalItemActionOrderField = "";
            this.capitalItemActionDeliveryField = "";
            this.capitalItemActionInvoiceField = "";
            this.assetNotEnteredCheckReqnField = "";
            this.assetNotEnteredCheckOrderField = "";
            this.assetNotEnteredCheckDeliveryField = "";
            this.assetNotEnteredCheckInvoiceField = "";
            this.assetNotEnteredActionReqnField = "";
            this.assetNotEnteredActionOrderField = "";
            this.assetNotEnteredActionDeliveryField = "";
            this.assetNotEnteredActionInvoiceField = "";
            this.rFQLocnNameField = "";
            this.rFQDocDefnField = "";
            this.rFQDocDefnDescrField = "";
            this.unbidDocDefnField = "";
            this.unbidDocDefnDescrField = "";
            this.canRFQDocDefnField = "";
            this.canRFQDocDefnDescrField = "";
            this.catalogueNameField = "";
            this.orderDocumentDefinitionField = "";
            this.amendmentDocumentDefinitionField = "";
            this.delvReturnDocDefnField = "";
            this.consolidateRequisitionsIndField = "";
            this.useDelvPtIndField = "";
            this.defDelvPtTypeField = "";
            this.useItemTypeIndField = "";
            this.defItemTypeField = "";
            this.suppProdMandIndField = "";
            this.postExpensesAllowDeliveryIndField = "";
            this.postExpensesDeliveryIndDefaultField = "";
            this.postExpensesLedgerCodeField = "";
            this.postExpensesAccountNbrField = "";
            this.postExpensesFormatNameField = "";
            this.postExpensesDocumentTypeField = "";
            this.reqnDocumentDefinitionField = "";
            this.delvDocDefnField = "";
            this.sitmLabelDocDefnField = "";
            this.multiSupCodeIndField = "";
            this.prefSuppMandIndField = "";
            this.showLneDiscnIndField = "";
            this.sysAddressField = "";
            this.sysAddressBTField = "";
            this.processingGroupCalcTypeField = "";
            this.processingGroupValueField = "";
            this.processingGroupDescrField = "";
            this.processingGroupNameField = "";
            this.processingGroupSpecifiedValueField = "";
            this.processingGroupSysVarValueField = "";
            this.supplierLedgerNameField = "";
            this.supplierLedgerDescrField = "";
            this.supplierLedgerChartNameField = "";
            this.reqnDocumentRegisterLocationDescrField = "";
            this.orderDocumentRegisterLocationDescrField = "";
            this.amendDocumentRegisterLocationDescrField = "";
            this.inventoryLocationDescrField = "";
            this.invoicePendingLedgerNameField = "";
            this.invoicePendingLedgerDescrField = "";
            this.invoicePendingChartNameField = "";
            this.invoicePendingAccountNbrMaskField = "";
            this.invoicePendingAccountShortDescrField = "";
            this.invoicePendingAccountDescrField = "";
            this.invoicePendingAccountNbrDisplayField = "";
            this.priceVarianceLedgerNameField = "";
            this.priceVarianceLedgerDescrField = "";
            this.priceVarianceChartNameField = "";
            this.priceVarianceAccountNbrMaskField = "";
            this.priceVarianceAccountDescrField = "";
            this.priceVarianceAccountShortDescrField = "";
            this.priceVarianceAccountNbrDisplayField = "";
            this.catalogueDescrField = "";
            this.assetRegisterDescrField = "";
            this.assetNbrStructureMaskField = "";
            this.assetRegisterBookDescrField = "";
            this.assetTemplateAssetDescrField = "";
            this.assetTemplateAssetNbrDisplayField = "";
            this.amendmentDocumentDefinitionDescrField = "";
            this.orderDocumentDefinitionDescrField = "";
            this.reqnDocumentDefinitionDescrField = "";
            this.delvDocDefnDescrField = "";
            this.sitmLabelDocDefnDescrField = "";
            this.sitmLabelPrinterDescrField = "";
            this.defItemTypeDescrField = "";
            this.defDelvPtTypeDescrField = "";
            this.postExpensesLedgerNameField = "";
            this.postExpensesLedgerDescrField = "";
            this.postExpensesChartNameField = "";
            this.postExpensesAccountNbrMaskField = "";
            this.postExpensesAccountShortDescrField = "";
            this.postExpensesAccountDescrField = "";
            this.postExpensesAccountNbrDisplayField = "";
            this.postExpensesFormatDescrField = "";
            this.postExpensesDocumentTypeDescrField = "";
            this.sysAddressDescriptionField = "";
            this.sysAddressContactNameField = "";
            this.sysAddressAddr1Field = "";
            this.sysAddressAddr2Field = "";
            this.sysAddressAddr3Field = "";
            this.sysAddressAddrCityField = "";
            this.sysAddressAddrStateField = "";
            this.sydAddressPostCodeField = "";
            this.sysAddressPhoneNbrField = "";
            this.sysAddressFaxNbrField = "";
            this.sysAddressAddrInstructionsField = "";
            this.sysAddressBTDescriptionField = "";
            this.sysAddressBTContactNameField = "";
            this.sysAddressBTAddr1Field = "";
            this.sysAddressBTAddr2Field = "";
            this.sysAddressBTAddr3Field = "";
            this.sysAddressBTAddrCityField = "";
            this.sysAddressBTAddrStateField = "";
            this.sysAddressBTPostCodeField = "";
            this.sysAddressBTPhoneNbrField = "";
            this.sysAddressBTFaxNbrField = "";
            this.sysAddressBTAddrInstructionsField = "";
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
        public string LocationCodeDescr {
            get {
                return this.locationCodeDescrField;
            }
            set {
                this.locationCodeDescrField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ConsolidationSubLocnCode {
            get {
                return this.consolidationSubLocnCodeField;
            }
            set {
                this.consolidationSubLocnCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ConsolidationSubLocnDescr {
            get {
                return this.consolidationSubLocnDescrField;
            }
            set {
                this.consolidationSubLocnDescrField = value;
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
        public string LineType {
            get {
                return this.lineTypeField;
            }
            set {
                this.lineTypeField = value;
            }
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
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TextLineSize {
            get {
                return this.textLineSizeField;
            }
            set {
                this.textLineSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReqnDocumentRegisterLocation {
            get {
                return this.reqnDocumentRegisterLocationField;
            }
            set {
                this.reqnDocumentRegisterLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDocumentRegisterLocation {
            get {
                return this.orderDocumentRegisterLocationField;
            }
            set {
                this.orderDocumentRegisterLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendDocumentRegisterLocation {
            get {
                return this.amendDocumentRegisterLocationField;
            }
            set {
                this.amendDocumentRegisterLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverFundsCheck {
            get {
                return this.deliverFundsCheckField;
            }
            set {
                this.deliverFundsCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverUnitVarianceCheck {
            get {
                return this.deliverUnitVarianceCheckField;
            }
            set {
                this.deliverUnitVarianceCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverUnitPercentVariance {
            get {
                return this.deliverUnitPercentVarianceField;
            }
            set {
                this.deliverUnitPercentVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverUnitAcceptVariance {
            get {
                return this.deliverUnitAcceptVarianceField;
            }
            set {
                this.deliverUnitAcceptVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverAmtVarianceCheck {
            get {
                return this.deliverAmtVarianceCheckField;
            }
            set {
                this.deliverAmtVarianceCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverAmtPercentVariance {
            get {
                return this.deliverAmtPercentVarianceField;
            }
            set {
                this.deliverAmtPercentVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverAmtAcceptVariance {
            get {
                return this.deliverAmtAcceptVarianceField;
            }
            set {
                this.deliverAmtAcceptVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceFundsCheck {
            get {
                return this.invoiceFundsCheckField;
            }
            set {
                this.invoiceFundsCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceUnitVarianceCheck {
            get {
                return this.invoiceUnitVarianceCheckField;
            }
            set {
                this.invoiceUnitVarianceCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceUnitPercentVariance {
            get {
                return this.invoiceUnitPercentVarianceField;
            }
            set {
                this.invoiceUnitPercentVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceUnitAcceptVariance {
            get {
                return this.invoiceUnitAcceptVarianceField;
            }
            set {
                this.invoiceUnitAcceptVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceAmtVarianceCheck {
            get {
                return this.invoiceAmtVarianceCheckField;
            }
            set {
                this.invoiceAmtVarianceCheckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceAmtPercentVariance {
            get {
                return this.invoiceAmtPercentVarianceField;
            }
            set {
                this.invoiceAmtPercentVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceAmtAcceptVariance {
            get {
                return this.invoiceAmtAcceptVarianceField;
            }
            set {
                this.invoiceAmtAcceptVarianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryLocation {
            get {
                return this.inventoryLocationField;
            }
            set {
                this.inventoryLocationField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoicePendingAccountNbrInternal {
            get {
                return this.invoicePendingAccountNbrInternalField;
            }
            set {
                this.invoicePendingAccountNbrInternalField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PriceVarianceAccountNbrInternal {
            get {
                return this.priceVarianceAccountNbrInternalField;
            }
            set {
                this.priceVarianceAccountNbrInternalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverUnitUseAuthCode {
            get {
                return this.deliverUnitUseAuthCodeField;
            }
            set {
                this.deliverUnitUseAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliverAmtUseAuthCode {
            get {
                return this.deliverAmtUseAuthCodeField;
            }
            set {
                this.deliverAmtUseAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceUnitUseAuthCode {
            get {
                return this.invoiceUnitUseAuthCodeField;
            }
            set {
                this.invoiceUnitUseAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceAmtUseAuthCode {
            get {
                return this.invoiceAmtUseAuthCodeField;
            }
            set {
                this.invoiceAmtUseAuthCodeField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetRegisterBookNbr {
            get {
                return this.assetRegisterBookNbrField;
            }
            set {
                this.assetRegisterBookNbrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double CapitalItemMinAmount {
            get {
                return this.capitalItemMinAmountField;
            }
            set {
                this.capitalItemMinAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemCheckReqn {
            get {
                return this.capitalItemCheckReqnField;
            }
            set {
                this.capitalItemCheckReqnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemCheckOrder {
            get {
                return this.capitalItemCheckOrderField;
            }
            set {
                this.capitalItemCheckOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemCheckDelivery {
            get {
                return this.capitalItemCheckDeliveryField;
            }
            set {
                this.capitalItemCheckDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemCheckInvoice {
            get {
                return this.capitalItemCheckInvoiceField;
            }
            set {
                this.capitalItemCheckInvoiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemActionReqn {
            get {
                return this.capitalItemActionReqnField;
            }
            set {
                this.capitalItemActionReqnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemActionOrder {
            get {
                return this.capitalItemActionOrderField;
            }
            set {
                this.capitalItemActionOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemActionDelivery {
            get {
                return this.capitalItemActionDeliveryField;
            }
            set {
                this.capitalItemActionDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CapitalItemActionInvoice {
            get {
                return this.capitalItemActionInvoiceField;
            }
            set {
                this.capitalItemActionInvoiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredCheckReqn {
            get {
                return this.assetNotEnteredCheckReqnField;
            }
            set {
                this.assetNotEnteredCheckReqnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredCheckOrder {
            get {
                return this.assetNotEnteredCheckOrderField;
            }
            set {
                this.assetNotEnteredCheckOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredCheckDelivery {
            get {
                return this.assetNotEnteredCheckDeliveryField;
            }
            set {
                this.assetNotEnteredCheckDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredCheckInvoice {
            get {
                return this.assetNotEnteredCheckInvoiceField;
            }
            set {
                this.assetNotEnteredCheckInvoiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredActionReqn {
            get {
                return this.assetNotEnteredActionReqnField;
            }
            set {
                this.assetNotEnteredActionReqnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredActionOrder {
            get {
                return this.assetNotEnteredActionOrderField;
            }
            set {
                this.assetNotEnteredActionOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredActionDelivery {
            get {
                return this.assetNotEnteredActionDeliveryField;
            }
            set {
                this.assetNotEnteredActionDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNotEnteredActionInvoice {
            get {
                return this.assetNotEnteredActionInvoiceField;
            }
            set {
                this.assetNotEnteredActionInvoiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RFQLocnName {
            get {
                return this.rFQLocnNameField;
            }
            set {
                this.rFQLocnNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RFQDocDefn {
            get {
                return this.rFQDocDefnField;
            }
            set {
                this.rFQDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RFQDocDefnDescr {
            get {
                return this.rFQDocDefnDescrField;
            }
            set {
                this.rFQDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnbidDocDefn {
            get {
                return this.unbidDocDefnField;
            }
            set {
                this.unbidDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnbidDocDefnDescr {
            get {
                return this.unbidDocDefnDescrField;
            }
            set {
                this.unbidDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CanRFQDocDefn {
            get {
                return this.canRFQDocDefnField;
            }
            set {
                this.canRFQDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CanRFQDocDefnDescr {
            get {
                return this.canRFQDocDefnDescrField;
            }
            set {
                this.canRFQDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendmentDocumentDefinition {
            get {
                return this.amendmentDocumentDefinitionField;
            }
            set {
                this.amendmentDocumentDefinitionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DelvReturnDocDefn {
            get {
                return this.delvReturnDocDefnField;
            }
            set {
                this.delvReturnDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ConsolidateRequisitionsInd {
            get {
                return this.consolidateRequisitionsIndField;
            }
            set {
                this.consolidateRequisitionsIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UseDelvPtInd {
            get {
                return this.useDelvPtIndField;
            }
            set {
                this.useDelvPtIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefDelvPtType {
            get {
                return this.defDelvPtTypeField;
            }
            set {
                this.defDelvPtTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UseItemTypeInd {
            get {
                return this.useItemTypeIndField;
            }
            set {
                this.useItemTypeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefItemType {
            get {
                return this.defItemTypeField;
            }
            set {
                this.defItemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SuppProdMandInd {
            get {
                return this.suppProdMandIndField;
            }
            set {
                this.suppProdMandIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesAllowDeliveryInd {
            get {
                return this.postExpensesAllowDeliveryIndField;
            }
            set {
                this.postExpensesAllowDeliveryIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesDeliveryIndDefault {
            get {
                return this.postExpensesDeliveryIndDefaultField;
            }
            set {
                this.postExpensesDeliveryIndDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesLedgerCode {
            get {
                return this.postExpensesLedgerCodeField;
            }
            set {
                this.postExpensesLedgerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesAccountNbr {
            get {
                return this.postExpensesAccountNbrField;
            }
            set {
                this.postExpensesAccountNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesFormatName {
            get {
                return this.postExpensesFormatNameField;
            }
            set {
                this.postExpensesFormatNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesDocumentType {
            get {
                return this.postExpensesDocumentTypeField;
            }
            set {
                this.postExpensesDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReqnDocumentDefinition {
            get {
                return this.reqnDocumentDefinitionField;
            }
            set {
                this.reqnDocumentDefinitionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DelvDocDefn {
            get {
                return this.delvDocDefnField;
            }
            set {
                this.delvDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SitmLabelDocDefn {
            get {
                return this.sitmLabelDocDefnField;
            }
            set {
                this.sitmLabelDocDefnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string MultiSupCodeInd {
            get {
                return this.multiSupCodeIndField;
            }
            set {
                this.multiSupCodeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PrefSuppMandInd {
            get {
                return this.prefSuppMandIndField;
            }
            set {
                this.prefSuppMandIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ShowLneDiscnInd {
            get {
                return this.showLneDiscnIndField;
            }
            set {
                this.showLneDiscnIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddress {
            get {
                return this.sysAddressField;
            }
            set {
                this.sysAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBT {
            get {
                return this.sysAddressBTField;
            }
            set {
                this.sysAddressBTField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public string ProcessingGroupSpecifiedValue {
            get {
                return this.processingGroupSpecifiedValueField;
            }
            set {
                this.processingGroupSpecifiedValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProcessingGroupSysVarValue {
            get {
                return this.processingGroupSysVarValueField;
            }
            set {
                this.processingGroupSysVarValueField = value;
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
        public string SupplierLedgerDescr {
            get {
                return this.supplierLedgerDescrField;
            }
            set {
                this.supplierLedgerDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReqnDocumentRegisterLocationDescr {
            get {
                return this.reqnDocumentRegisterLocationDescrField;
            }
            set {
                this.reqnDocumentRegisterLocationDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderDocumentRegisterLocationDescr {
            get {
                return this.orderDocumentRegisterLocationDescrField;
            }
            set {
                this.orderDocumentRegisterLocationDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendDocumentRegisterLocationDescr {
            get {
                return this.amendDocumentRegisterLocationDescrField;
            }
            set {
                this.amendDocumentRegisterLocationDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryLocationDescr {
            get {
                return this.inventoryLocationDescrField;
            }
            set {
                this.inventoryLocationDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNbrStructureMask {
            get {
                return this.assetNbrStructureMaskField;
            }
            set {
                this.assetNbrStructureMaskField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateAssetNbrDisplay {
            get {
                return this.assetTemplateAssetNbrDisplayField;
            }
            set {
                this.assetTemplateAssetNbrDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendmentDocumentDefinitionDescr {
            get {
                return this.amendmentDocumentDefinitionDescrField;
            }
            set {
                this.amendmentDocumentDefinitionDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReqnDocumentDefinitionDescr {
            get {
                return this.reqnDocumentDefinitionDescrField;
            }
            set {
                this.reqnDocumentDefinitionDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DelvDocDefnDescr {
            get {
                return this.delvDocDefnDescrField;
            }
            set {
                this.delvDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SitmLabelDocDefnDescr {
            get {
                return this.sitmLabelDocDefnDescrField;
            }
            set {
                this.sitmLabelDocDefnDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SitmLabelPrinterDescr {
            get {
                return this.sitmLabelPrinterDescrField;
            }
            set {
                this.sitmLabelPrinterDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefItemTypeDescr {
            get {
                return this.defItemTypeDescrField;
            }
            set {
                this.defItemTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DefDelvPtTypeDescr {
            get {
                return this.defDelvPtTypeDescrField;
            }
            set {
                this.defDelvPtTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesLedgerName {
            get {
                return this.postExpensesLedgerNameField;
            }
            set {
                this.postExpensesLedgerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesLedgerDescr {
            get {
                return this.postExpensesLedgerDescrField;
            }
            set {
                this.postExpensesLedgerDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesChartName {
            get {
                return this.postExpensesChartNameField;
            }
            set {
                this.postExpensesChartNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesAccountNbrMask {
            get {
                return this.postExpensesAccountNbrMaskField;
            }
            set {
                this.postExpensesAccountNbrMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesAccountShortDescr {
            get {
                return this.postExpensesAccountShortDescrField;
            }
            set {
                this.postExpensesAccountShortDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesAccountDescr {
            get {
                return this.postExpensesAccountDescrField;
            }
            set {
                this.postExpensesAccountDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesAccountNbrDisplay {
            get {
                return this.postExpensesAccountNbrDisplayField;
            }
            set {
                this.postExpensesAccountNbrDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesFormatDescr {
            get {
                return this.postExpensesFormatDescrField;
            }
            set {
                this.postExpensesFormatDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostExpensesDocumentTypeDescr {
            get {
                return this.postExpensesDocumentTypeDescrField;
            }
            set {
                this.postExpensesDocumentTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressDescription {
            get {
                return this.sysAddressDescriptionField;
            }
            set {
                this.sysAddressDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressContactName {
            get {
                return this.sysAddressContactNameField;
            }
            set {
                this.sysAddressContactNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressAddr1 {
            get {
                return this.sysAddressAddr1Field;
            }
            set {
                this.sysAddressAddr1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressAddr2 {
            get {
                return this.sysAddressAddr2Field;
            }
            set {
                this.sysAddressAddr2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressAddr3 {
            get {
                return this.sysAddressAddr3Field;
            }
            set {
                this.sysAddressAddr3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressAddrCity {
            get {
                return this.sysAddressAddrCityField;
            }
            set {
                this.sysAddressAddrCityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressAddrState {
            get {
                return this.sysAddressAddrStateField;
            }
            set {
                this.sysAddressAddrStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SydAddressPostCode {
            get {
                return this.sydAddressPostCodeField;
            }
            set {
                this.sydAddressPostCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressPhoneNbr {
            get {
                return this.sysAddressPhoneNbrField;
            }
            set {
                this.sysAddressPhoneNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressFaxNbr {
            get {
                return this.sysAddressFaxNbrField;
            }
            set {
                this.sysAddressFaxNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressAddrInstructions {
            get {
                return this.sysAddressAddrInstructionsField;
            }
            set {
                this.sysAddressAddrInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTDescription {
            get {
                return this.sysAddressBTDescriptionField;
            }
            set {
                this.sysAddressBTDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTContactName {
            get {
                return this.sysAddressBTContactNameField;
            }
            set {
                this.sysAddressBTContactNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTAddr1 {
            get {
                return this.sysAddressBTAddr1Field;
            }
            set {
                this.sysAddressBTAddr1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTAddr2 {
            get {
                return this.sysAddressBTAddr2Field;
            }
            set {
                this.sysAddressBTAddr2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTAddr3 {
            get {
                return this.sysAddressBTAddr3Field;
            }
            set {
                this.sysAddressBTAddr3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTAddrCity {
            get {
                return this.sysAddressBTAddrCityField;
            }
            set {
                this.sysAddressBTAddrCityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTAddrState {
            get {
                return this.sysAddressBTAddrStateField;
            }
            set {
                this.sysAddressBTAddrStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTPostCode {
            get {
                return this.sysAddressBTPostCodeField;
            }
            set {
                this.sysAddressBTPostCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTPhoneNbr {
            get {
                return this.sysAddressBTPhoneNbrField;
            }
            set {
                this.sysAddressBTPhoneNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTFaxNbr {
            get {
                return this.sysAddressBTFaxNbrField;
            }
            set {
                this.sysAddressBTFaxNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SysAddressBTAddrInstructions {
            get {
                return this.sysAddressBTAddrInstructionsField;
            }
            set {
                this.sysAddressBTAddrInstructionsField = value;
            }
        }
    }
}
