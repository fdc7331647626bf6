namespace GarveNo.INServices {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class StockTransactionLine {
        
        private string productNumberField;
        
        private string transactionUnitField;
        
        private double transactionQuantityField;
        
        private string sourceBinCodeField;
        
        private string destinationInventoryLocationField;
        
        private string destinationBinCodeField;
        
        private string commentField;
        
        public StockTransactionLine() {
            this.productNumberField = "";
            this.transactionUnitField = "";
            this.transactionQuantityField = 0D;
            this.sourceBinCodeField = "";
            this.destinationInventoryLocationField = "";
            this.destinationBinCodeField = "";
            this.commentField = "";
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TransactionUnit {
            get {
                return this.transactionUnitField;
            }
            set {
                this.transactionUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TransactionQuantity {
            get {
                return this.transactionQuantityField;
            }
            set {
                this.transactionQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SourceBinCode {
            get {
                return this.sourceBinCodeField;
            }
            set {
                this.sourceBinCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DestinationInventoryLocation {
            get {
                return this.destinationInventoryLocationField;
            }
            set {
                this.destinationInventoryLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DestinationBinCode {
            get {
                return this.destinationBinCodeField;
            }
            set {
                this.destinationBinCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class CatalogueCategory_Item {
        
        private string modeField;
        
        private string catalogueField;
        
        private string categoryCodeField;
        
        private string categoryDescriptionField;
        
        private string categoryLongDescriptionField;
        
        private string classCodeField;
        
        public CatalogueCategory_Item() {
            this.modeField = "";
            this.catalogueField = "";
            this.categoryCodeField = "";
            this.categoryDescriptionField = "";
            this.categoryLongDescriptionField = "";
            this.classCodeField = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Catalogue {
            get {
                return this.catalogueField;
            }
            set {
                this.catalogueField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryDescription {
            get {
                return this.categoryDescriptionField;
            }
            set {
                this.categoryDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CategoryLongDescription {
            get {
                return this.categoryLongDescriptionField;
            }
            set {
                this.categoryLongDescriptionField = value;
            }
        }
        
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class CatalogueGroup_Item {
        
        private string modeField;
        
        private string catalogueField;
        
        private string groupCodeField;
        
        private string groupDescriptionField;
        
        private string groupLongDescriptionField;
        
        private string categoryCodeField;
        
        private bool useDefaultAccountForIssuesField;
        
        private string issueLedgerCodeField;
        
        private string issueAccountMaskField;
        
        private bool useDefaultAccountForAdjustmentsField;
        
        private string adjustmentLedgerCodeField;
        
        private string adjustmentAccountMaskField;
        
        private string stockHoldCodeField;
        
        private double stockLoadingFactorField;
        
        public CatalogueGroup_Item() {
            this.modeField = "";
            this.catalogueField = "";
            this.groupCodeField = "";
            this.groupDescriptionField = "";
            this.groupLongDescriptionField = "";
            this.categoryCodeField = "";
            this.useDefaultAccountForIssuesField = false;
            this.issueLedgerCodeField = "";
            this.issueAccountMaskField = "";
            this.useDefaultAccountForAdjustmentsField = false;
            this.adjustmentLedgerCodeField = "";
            this.adjustmentAccountMaskField = "";
            this.stockHoldCodeField = "";
            this.stockLoadingFactorField = 0D;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Catalogue {
            get {
                return this.catalogueField;
            }
            set {
                this.catalogueField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GroupLongDescription {
            get {
                return this.groupLongDescriptionField;
            }
            set {
                this.groupLongDescriptionField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseDefaultAccountForIssues {
            get {
                return this.useDefaultAccountForIssuesField;
            }
            set {
                this.useDefaultAccountForIssuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string IssueLedgerCode {
            get {
                return this.issueLedgerCodeField;
            }
            set {
                this.issueLedgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string IssueAccountMask {
            get {
                return this.issueAccountMaskField;
            }
            set {
                this.issueAccountMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseDefaultAccountForAdjustments {
            get {
                return this.useDefaultAccountForAdjustmentsField;
            }
            set {
                this.useDefaultAccountForAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AdjustmentLedgerCode {
            get {
                return this.adjustmentLedgerCodeField;
            }
            set {
                this.adjustmentLedgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AdjustmentAccountMask {
            get {
                return this.adjustmentAccountMaskField;
            }
            set {
                this.adjustmentAccountMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StockHoldCode {
            get {
                return this.stockHoldCodeField;
            }
            set {
                this.stockHoldCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double StockLoadingFactor {
            get {
                return this.stockLoadingFactorField;
            }
            set {
                this.stockLoadingFactorField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class RequisitionImportDissection {
        
        private string ledgerCodeField;
        
        private string accountNumberField;
        
        private double amountField;
        
        private double amountIncField;
        
        private double gSTAmountField;
        
        private string gSTRateCodeField;
        
        private string itemTypeField;
        
        private string itemCodeField;
        
        public RequisitionImportDissection() {
            this.ledgerCodeField = "";
            this.accountNumberField = "";
            this.amountField = 0D;
            this.amountIncField = 0D;
            this.gSTAmountField = 0D;
            this.gSTRateCodeField = "";
            this.itemTypeField = "";
            this.itemCodeField = "";
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double AmountInc {
            get {
                return this.amountIncField;
            }
            set {
                this.amountIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double GSTAmount {
            get {
                return this.gSTAmountField;
            }
            set {
                this.gSTAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GSTRateCode {
            get {
                return this.gSTRateCodeField;
            }
            set {
                this.gSTRateCodeField = value;
            }
        }
        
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class RequisitionImportLine {
        
        private RequisitionImportDissection[] dissectionsField;
        
        private string[] additionalTextLinesField;
        
        private double unitsField;
        
        private string unitsNameField;
        
        private double unitAmountField;
        
        private double unitAmountIncField;
        
        private double amountField;
        
        private double amountIncField;
        
        private string gSTRateCodeField;
        
        private double gSTRateAmountField;
        
        private double gSTAmountField;
        
        private string lineDescriptionField;
        
        private string lineCommentField;
        
        private string serviceField;
        
        private string lineTypeField;
        
        private string locationCodeField;
        
        private string productNumberField;
        
        private string supplierProductNumberField;
        
        private string assetRegisterNameField;
        
        private string assetNumberField;
        
        private int assetBookNumberField;
        
        private string templateAssetNumberField;
        
        private string catalogueNameField;
        
        private string deliveryPointTypeField;
        
        private string deliveryPointNameField;
        
        private string lineDueDateField;
        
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
        
        public RequisitionImportLine() {
            this.unitsField = 0D;
            this.unitsNameField = "";
            this.unitAmountField = 0D;
            this.unitAmountIncField = 0D;
            this.amountField = 0D;
            this.amountIncField = 0D;
            this.gSTRateCodeField = "";
            this.gSTRateAmountField = 0D;
            this.gSTAmountField = 0D;
            this.lineDescriptionField = "";
            this.lineCommentField = "";
            this.serviceField = "";
            this.lineTypeField = "";
            this.locationCodeField = "";
            this.productNumberField = "";
            this.supplierProductNumberField = "";
            this.assetRegisterNameField = "";
            this.assetNumberField = "";
            this.assetBookNumberField = 0;
            this.templateAssetNumberField = "";
            this.catalogueNameField = "";
            this.deliveryPointTypeField = "";
            this.deliveryPointNameField = "";
            this.lineDueDateField = "";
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
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dissection")]
        public RequisitionImportDissection[] Dissections {
            get {
                return this.dissectionsField;
            }
            set {
                this.dissectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalText")]
        public string[] AdditionalTextLines {
            get {
                return this.additionalTextLinesField;
            }
            set {
                this.additionalTextLinesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnitsName {
            get {
                return this.unitsNameField;
            }
            set {
                this.unitsNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitAmount {
            get {
                return this.unitAmountField;
            }
            set {
                this.unitAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitAmountInc {
            get {
                return this.unitAmountIncField;
            }
            set {
                this.unitAmountIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double AmountInc {
            get {
                return this.amountIncField;
            }
            set {
                this.amountIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string GSTRateCode {
            get {
                return this.gSTRateCodeField;
            }
            set {
                this.gSTRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double GSTRateAmount {
            get {
                return this.gSTRateAmountField;
            }
            set {
                this.gSTRateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double GSTAmount {
            get {
                return this.gSTAmountField;
            }
            set {
                this.gSTAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LineDescription {
            get {
                return this.lineDescriptionField;
            }
            set {
                this.lineDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LineComment {
            get {
                return this.lineCommentField;
            }
            set {
                this.lineCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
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
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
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
        public string AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int AssetBookNumber {
            get {
                return this.assetBookNumberField;
            }
            set {
                this.assetBookNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TemplateAssetNumber {
            get {
                return this.templateAssetNumberField;
            }
            set {
                this.templateAssetNumberField = value;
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
        public string DeliveryPointType {
            get {
                return this.deliveryPointTypeField;
            }
            set {
                this.deliveryPointTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryPointName {
            get {
                return this.deliveryPointNameField;
            }
            set {
                this.deliveryPointNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LineDueDate {
            get {
                return this.lineDueDateField;
            }
            set {
                this.lineDueDateField = value;
            }
        }
        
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
    }
}
