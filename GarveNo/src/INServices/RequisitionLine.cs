#pragma warning disable 1591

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
    public class RequisitionLine {
        
        private ContractDetail contractDetailField;
        
        private UserFieldDefinitionData[] userFieldDefinitionsField;
        
        private UserFieldData[] userFieldDataField;
        
        private string[] additionalTextField;
        
        private RequisitionDissection[] dissectionsField;
        
        private string lineDueDateField;
        
        private string lineIDField;
        
        private string vatRateCodeField;
        
        private double vatRateAmtField;
        
        private string units2NameField;
        
        private string units1NameField;
        
        private double units1Field;
        
        private double units2Field;
        
        private double unitPriceField;
        
        private double unitPriceIncField;
        
        private double amtField;
        
        private double foreignAmtField;
        
        private double foreignAmtIncField;
        
        private string descriptionField;
        
        private string lineCommentField;
        
        private int lineFundStatusField;
        
        private string lineTypeField;
        
        private string serviceField;
        
        private int nbrDissField;
        
        private double totalDissAmtField;
        
        private double totalDissAmtIncField;
        
        private double totalDissForeignAmtField;
        
        private double totalDissForeignAmtIncField;
        
        private double outstandingDissAmtField;
        
        private double outstandingDissAmtIncField;
        
        private double outstandingDissForeignAmtField;
        
        private double outstandingDissForeignAmtIncField;
        
        private string inventoryLocationField;
        
        private string preserveUnitPriceIndField;
        
        private string productDisplayMessageField;
        
        private string productField;
        
        private string inventoryLocationDescriptionField;
        
        private string assetRegisterField;
        
        private string assetNbrField;
        
        private string assetNbriField;
        
        private string assetTemplateNbrField;
        
        private string assetTemplateNbriField;
        
        private int assetBookNbrField;
        
        private string assetNbrEnteredStatusField;
        
        private string catalogueNameField;
        
        private string assetRegisterDescriptionField;
        
        private string catalogueDescriptionField;
        
        private string assetBookNbrDescriptionField;
        
        private string assetNbrDescriptionField;
        
        private string assetTemplateNbrDescriptionField;
        
        private string assetRegisterMaskField;
        
        private string supplierCodeField;
        
        private string supplierProductNbrField;
        
        private double amtIncField;
        
        private double vatAmtField;
        
        private double foreignVatAmtField;
        
        private string vatRateCodeDescrField;
        
        private string delvPtTypeField;
        
        private string delvPtNameField;
        
        private double listUnitPriceExField;
        
        private double listUnitPriceIncField;
        
        private double unitDiscnAmtExField;
        
        private double unitDiscnAmtIncField;
        
        private double fOCQtyField;
        
        private string catalogueProductNbrField;
        
        public RequisitionLine() {
            this.lineDueDateField = "";
            this.lineIDField = "";
            this.vatRateCodeField = "";
            this.vatRateAmtField = 0D;
            this.units2NameField = "";
            this.units1NameField = "";
            this.units1Field = 0D;
            this.units2Field = 0D;
            this.unitPriceField = 0D;
            this.unitPriceIncField = 0D;
            this.amtField = 0D;
            this.foreignAmtField = 0D;
            this.foreignAmtIncField = 0D;
            this.descriptionField = "";
            this.lineCommentField = "";
            this.lineFundStatusField = 0;
            this.lineTypeField = "";
            this.serviceField = "";
            this.nbrDissField = 0;
            this.totalDissAmtField = 0D;
            this.totalDissAmtIncField = 0D;
            this.totalDissForeignAmtField = 0D;
            this.totalDissForeignAmtIncField = 0D;
            this.outstandingDissAmtField = 0D;
            this.outstandingDissAmtIncField = 0D;
            this.outstandingDissForeignAmtField = 0D;
            this.outstandingDissForeignAmtIncField = 0D;
            this.inventoryLocationField = "";
            this.preserveUnitPriceIndField = "";
            this.productDisplayMessageField = "";
            this.productField = "";
            this.inventoryLocationDescriptionField = "";
            this.assetRegisterField = "";
            this.assetNbrField = "";
            this.assetNbriField = "";
            this.assetTemplateNbrField = "";
            this.assetTemplateNbriField = "";
            this.assetBookNbrField = 0;
            this.assetNbrEnteredStatusField = "";
            this.catalogueNameField = "";
            this.assetRegisterDescriptionField = "";
            this.catalogueDescriptionField = "";
            this.assetBookNbrDescriptionField = "";
            this.assetNbrDescriptionField = "";
            this.assetTemplateNbrDescriptionField = "";
            this.assetRegisterMaskField = "";
            this.supplierCodeField = "";
            this.supplierProductNbrField = "";
            this.amtIncField = 0D;
            this.vatAmtField = 0D;
            this.foreignVatAmtField = 0D;
            this.vatRateCodeDescrField = "";
            this.delvPtTypeField = "";
            this.delvPtNameField = "";
            this.listUnitPriceExField = 0D;
            this.listUnitPriceIncField = 0D;
            this.unitDiscnAmtExField = 0D;
            this.unitDiscnAmtIncField = 0D;
            this.fOCQtyField = 0D;
            this.catalogueProductNbrField = "";
        }

        public ContractDetail ContractDetail {
            get {
                return this.contractDetailField;
            }
            set {
                this.contractDetailField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UserFields")]
        public UserFieldData[] UserFieldData {
            get {
                return this.userFieldDataField;
            }
            set {
                this.userFieldDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalText")]
        public string[] AdditionalText {
            get {
                return this.additionalTextField;
            }
            set {
                this.additionalTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dissection")]
        public RequisitionDissection[] Dissections {
            get {
                return this.dissectionsField;
            }
            set {
                this.dissectionsField = value;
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
        public string LineID {
            get {
                return this.lineIDField;
            }
            set {
                this.lineIDField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double VatRateAmt {
            get {
                return this.vatRateAmtField;
            }
            set {
                this.vatRateAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Units2Name {
            get {
                return this.units2NameField;
            }
            set {
                this.units2NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Units1Name {
            get {
                return this.units1NameField;
            }
            set {
                this.units1NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Units1 {
            get {
                return this.units1Field;
            }
            set {
                this.units1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Units2 {
            get {
                return this.units2Field;
            }
            set {
                this.units2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitPriceInc {
            get {
                return this.unitPriceIncField;
            }
            set {
                this.unitPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ForeignAmt {
            get {
                return this.foreignAmtField;
            }
            set {
                this.foreignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ForeignAmtInc {
            get {
                return this.foreignAmtIncField;
            }
            set {
                this.foreignAmtIncField = value;
            }
        }
        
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
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int LineFundStatus {
            get {
                return this.lineFundStatusField;
            }
            set {
                this.lineFundStatusField = value;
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
        public string Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NbrDiss {
            get {
                return this.nbrDissField;
            }
            set {
                this.nbrDissField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalDissAmt {
            get {
                return this.totalDissAmtField;
            }
            set {
                this.totalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalDissAmtInc {
            get {
                return this.totalDissAmtIncField;
            }
            set {
                this.totalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalDissForeignAmt {
            get {
                return this.totalDissForeignAmtField;
            }
            set {
                this.totalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalDissForeignAmtInc {
            get {
                return this.totalDissForeignAmtIncField;
            }
            set {
                this.totalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OutstandingDissAmt {
            get {
                return this.outstandingDissAmtField;
            }
            set {
                this.outstandingDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OutstandingDissAmtInc {
            get {
                return this.outstandingDissAmtIncField;
            }
            set {
                this.outstandingDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OutstandingDissForeignAmt {
            get {
                return this.outstandingDissForeignAmtField;
            }
            set {
                this.outstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OutstandingDissForeignAmtInc {
            get {
                return this.outstandingDissForeignAmtIncField;
            }
            set {
                this.outstandingDissForeignAmtIncField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PreserveUnitPriceInd {
            get {
                return this.preserveUnitPriceIndField;
            }
            set {
                this.preserveUnitPriceIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ProductDisplayMessage {
            get {
                return this.productDisplayMessageField;
            }
            set {
                this.productDisplayMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InventoryLocationDescription {
            get {
                return this.inventoryLocationDescriptionField;
            }
            set {
                this.inventoryLocationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetRegister {
            get {
                return this.assetRegisterField;
            }
            set {
                this.assetRegisterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNbr {
            get {
                return this.assetNbrField;
            }
            set {
                this.assetNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNbri {
            get {
                return this.assetNbriField;
            }
            set {
                this.assetNbriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateNbr {
            get {
                return this.assetTemplateNbrField;
            }
            set {
                this.assetTemplateNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateNbri {
            get {
                return this.assetTemplateNbriField;
            }
            set {
                this.assetTemplateNbriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int AssetBookNbr {
            get {
                return this.assetBookNbrField;
            }
            set {
                this.assetBookNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNbrEnteredStatus {
            get {
                return this.assetNbrEnteredStatusField;
            }
            set {
                this.assetNbrEnteredStatusField = value;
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
        public string AssetRegisterDescription {
            get {
                return this.assetRegisterDescriptionField;
            }
            set {
                this.assetRegisterDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueDescription {
            get {
                return this.catalogueDescriptionField;
            }
            set {
                this.catalogueDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetBookNbrDescription {
            get {
                return this.assetBookNbrDescriptionField;
            }
            set {
                this.assetBookNbrDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetNbrDescription {
            get {
                return this.assetNbrDescriptionField;
            }
            set {
                this.assetNbrDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetTemplateNbrDescription {
            get {
                return this.assetTemplateNbrDescriptionField;
            }
            set {
                this.assetTemplateNbrDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AssetRegisterMask {
            get {
                return this.assetRegisterMaskField;
            }
            set {
                this.assetRegisterMaskField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierProductNbr {
            get {
                return this.supplierProductNbrField;
            }
            set {
                this.supplierProductNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double AmtInc {
            get {
                return this.amtIncField;
            }
            set {
                this.amtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double VatAmt {
            get {
                return this.vatAmtField;
            }
            set {
                this.vatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ForeignVatAmt {
            get {
                return this.foreignVatAmtField;
            }
            set {
                this.foreignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string VatRateCodeDescr {
            get {
                return this.vatRateCodeDescrField;
            }
            set {
                this.vatRateCodeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DelvPtType {
            get {
                return this.delvPtTypeField;
            }
            set {
                this.delvPtTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DelvPtName {
            get {
                return this.delvPtNameField;
            }
            set {
                this.delvPtNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ListUnitPriceEx {
            get {
                return this.listUnitPriceExField;
            }
            set {
                this.listUnitPriceExField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ListUnitPriceInc {
            get {
                return this.listUnitPriceIncField;
            }
            set {
                this.listUnitPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitDiscnAmtEx {
            get {
                return this.unitDiscnAmtExField;
            }
            set {
                this.unitDiscnAmtExField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double UnitDiscnAmtInc {
            get {
                return this.unitDiscnAmtIncField;
            }
            set {
                this.unitDiscnAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FOCQty {
            get {
                return this.fOCQtyField;
            }
            set {
                this.fOCQtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CatalogueProductNbr {
            get {
                return this.catalogueProductNbrField;
            }
            set {
                this.catalogueProductNbrField = value;
            }
        }
    }
}

#pragma warning restore 1591
