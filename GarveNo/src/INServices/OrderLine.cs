namespace GarveNo.INServices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public class OrderLine {
        private ContractDetail contractDetailField;
        
        private UserFieldDefinitionData[] userFieldDefinitionsField;
        
        private UserFieldData[] userFieldDataField;
        
        private string[] additionalTextField;
        
        private OrderDissection[] dissectionsField;
        
        private double backorderAmtField;
        
        private double backorderAmtIncField;
        
        private double backorderVatAmtField;
        
        private double backorderForeignAmtField;
        
        private double backorderForeignAmtIncField;
        
        private double backorderForeignVatAmtField;
        
        private double backorderOutstandingDissAmtField;
        
        private double backorderOutstandingDissAmtIncField;
        
        private double backorderOutstandingDissForeignAmtField;
        
        private double backorderOutstandingDissForeignAmtIncField;
        
        private string backorderReferenceField;
        
        private double backorderTotalDissAmtField;
        
        private double backorderTotalDissAmtIncField;
        
        private double backorderTotalDissForeignAmtField;
        
        private double backorderTotalDissForeignAmtIncField;
        
        private double backorderUnits1Field;
        
        private double backorderUnits2Field;
        
        private string binField;
        
        private string binStatusField;
        
        private double deliveryAmtField;
        
        private double deliveryAmtIncField;
        
        private double deliveryVatAmtField;
        
        private double deliveryForeignAmtField;
        
        private double deliveryForeignAmtIncField;
        
        private double deliveryForeignVatAmtField;
        
        private double deliveryAverageForeignPriceField;
        
        private double deliveryAverageForeignPriceIncField;
        
        private double receivedAverageForeignPriceIncField;
        
        private double receivedAverageForeignPriceField;
        
        private double deliveryAveragePriceField;
        
        private double receivedAveragePriceField;
        
        private double receivedAveragePriceIncField;
        
        private string deliveryCommentField;
        
        private double deliveryOutstandingDissAmtField;
        
        private double deliveryOutstandingDissAmtIncField;
        
        private double deliveryOutstandingDissForeignAmtField;
        
        private double deliveryOutstandingDissForeignAmtIncField;
        
        private double deliveryTotalDissAmtField;
        
        private double deliveryTotalDissAmtIncField;
        
        private double deliveryTotalDissForeignAmtField;
        
        private double deliveryTotalDissForeignAmtIncField;
        
        private double deliveryUnits1Field;
        
        private double deliveryUnits2Field;
        
        private double followAmtField;
        
        private double followForeignAmtField;
        
        private double followForeignAmtIncField;
        
        private double followForeignVatAmtField;
        
        private double followOutstandingDissAmtField;
        
        private double followOutstandingDissAmtIncField;
        
        private double followOutstandingDissForeignAmtField;
        
        private double followOutstandingDissForeignAmtIncField;
        
        private double followTotalDissAmtField;
        
        private double followTotalDissAmtIncField;
        
        private double followTotalDissForeignAmtField;
        
        private double followTotalDissForeignAmtIncField;
        
        private double followUnits1Field;
        
        private double followUnits2Field;
        
        private string inventoryLocationField;
        
        private string inventoryLocationDescriptionField;
        
        private double invoiceAmtField;
        
        private string lineTypeField;
        
        private string invoiceAmtVarianceField;
        
        private string deliveryAmtVarianceField;
        
        private double invoiceAveragePriceField;
        
        private double invoiceAveragePriceIncField;
        
        private double invoiceAverageForeignPriceField;
        
        private double invoiceAverageForeignPriceIncField;
        
        private string invoiceCommentField;
        
        private double invoiceForeignAmtField;
        
        private double invoiceForeignAmtIncField;
        
        private double invoiceForeignVatAmtField;
        
        private double invoiceForeignVatAmtAdjField;
        
        private double invoiceOutstandingDissAmtField;
        
        private double invoiceOutstandingDissAmtIncField;
        
        private double invoiceOutstandingDissForeignAmtField;
        
        private double invoiceOutstandingDissForeignAmtIncField;
        
        private double invoiceTotalDissAmtField;
        
        private double invoiceTotalDissAmtIncField;
        
        private double invoiceTotalDissForeignAmtField;
        
        private double invoiceTotalDissForeignAmtIncField;
        
        private double invoiceUnits1Field;
        
        private double invoiceUnits2Field;
        
        private string invoiceUnitsVarianceField;
        
        private string deliveryUnitsVarianceField;
        
        private int lineFundStatusField;
        
        private string descriptionField;
        
        private string lineCommentField;
        
        private int nbrDissField;
        
        private double orderAmtField;
        
        private double orderAverageForeignPriceField;
        
        private double orderAverageForeignPriceIncField;
        
        private double orderAveragePriceField;
        
        private double orderForeignAmtField;
        
        private double orderForeignAmtIncField;
        
        private double orderForeignVatAmtField;
        
        private double orderOutstandingDissAmtField;
        
        private double orderOutstandingDissAmtIncField;
        
        private double orderOutstandingDissForeignAmtField;
        
        private double orderOutstandingDissForeignAmtIncField;
        
        private double orderUnitPriceField;
        
        private double orderTotalDissAmtField;
        
        private double orderTotalDissAmtIncField;
        
        private double orderTotalDissForeignAmtField;
        
        private double orderTotalDissForeignAmtIncField;
        
        private double orderUnits1Field;
        
        private string orderUnits1NameField;
        
        private double orderUnits2Field;
        
        private string orderUnits2NameField;
        
        private string productField;
        
        private string catalogueProductNbrField;
        
        private string reasonCodeField;
        
        private double receivedAmtField;
        
        private double receivedAmtIncField;
        
        private double receivedVatAmtField;
        
        private double receivedForeignAmtField;
        
        private double receivedForeignAmtIncField;
        
        private double receivedForeignVatAmtField;
        
        private double receivedUnits1Field;
        
        private string receivedUnits1NameField;
        
        private double receivedUnits2Field;
        
        private string receivedUnits2NameField;
        
        private string requisitionNbrField;
        
        private string requisitionLineIdField;
        
        private string requisitionSubLocationField;
        
        private string requisitionUserNameField;
        
        private double returnAmtField;
        
        private double returnAmtIncField;
        
        private double returnVatAmtField;
        
        private double returnForeignAmtField;
        
        private double returnForeignAmtIncField;
        
        private double returnForeignVatAmtField;
        
        private double returnUnits1Field;
        
        private double returnUnits2Field;
        
        private string serviceField;
        
        private double supplierReturnAmtField;
        
        private double supplierReturnForeignAmtField;
        
        private double supplierReturnForeignAmtIncField;
        
        private double supplierReturnForeignVatAmtField;
        
        private double supplierReturnUnits1Field;
        
        private double supplierReturnUnits2Field;
        
        private string storeUOMField;
        
        private double supplierReturnForeignAveragePriceField;
        
        private double supplierReturnForeignAveragePriceIncField;
        
        private double supplierReturnAveragePriceField;
        
        private double supplierReturnAveragePriceIncField;
        
        private double supplierReturnOutstandingDissForeignAmtField;
        
        private double supplierReturnOutstandingDissForeignAmtIncField;
        
        private double supplierReturnTotalDissAmtField;
        
        private double supplierReturnTotalDissAmtIncField;
        
        private double supplierReturnTotalDissForeignAmtField;
        
        private double supplierReturnTotalDissForeignAmtIncField;
        
        private double supplierReturnBackorderOutstandingDissForeignAmtField;
        
        private double supplierReturnBackorderOutstandingDissForeignAmtIncField;
        
        private double supplierReturnBackorderTotalDissAmtField;
        
        private double supplierReturnBackorderTotalDissAmtIncField;
        
        private double supplierReturnBackorderTotalDissForeignAmtField;
        
        private double supplierReturnBackorderTotalDissForeignAmtIncField;
        
        private string returnCodeField;
        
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
        
        private string orderVatRateCodeField;
        
        private double orderVatRateAmtField;
        
        private double orderUnitPriceIncField;
        
        private double orderAmtIncField;
        
        private double orderVatAmtField;
        
        private double orderAveragePriceIncField;
        
        private string invoiceVatRateCodeField;
        
        private double invoiceVatRateAmtField;
        
        private double invoiceAmtIncField;
        
        private double invoiceVatAmtField;
        
        private double followAmtIncField;
        
        private double followVatAmtField;
        
        private double supplierReturnAmtIncField;
        
        private double supplierReturnVatAmtField;
        
        private string deliveryVatRateCodeField;
        
        private double deliveryVatRateAmtField;
        
        private double deliveryAveragePriceIncField;
        
        private string orderVatRateCodeDescrField;
        
        private string deliveryVatRateCodeDescrField;
        
        private string invoiceVatRateCodeDescrField;
        
        private string delvPtTypeField;
        
        private string delvPtNameField;
        
        private string delvPtNameDescriptionField;
        
        private string lineDueDateField;
        
        private double listUnitPriceExField;
        
        private double listUnitPriceIncField;
        
        private double unitDiscnAmtExField;
        
        private double unitDiscnAmtIncField;
        
        private double fOCQtyField;
        
        private string claimIndField;
        
        private string claimReasonCodeField;
        
        private string claimReasonCodeDescriptionField;
        
        private string claimInvoiceAmtVarianceField;
        
        public OrderLine() {
            this.backorderAmtField = 0D;
            this.backorderAmtIncField = 0D;
            this.backorderVatAmtField = 0D;
            this.backorderForeignAmtField = 0D;
            this.backorderForeignAmtIncField = 0D;
            this.backorderForeignVatAmtField = 0D;
            this.backorderOutstandingDissAmtField = 0D;
            this.backorderOutstandingDissAmtIncField = 0D;
            this.backorderOutstandingDissForeignAmtField = 0D;
            this.backorderOutstandingDissForeignAmtIncField = 0D;
            this.backorderReferenceField = "";
            this.backorderTotalDissAmtField = 0D;
            this.backorderTotalDissAmtIncField = 0D;
            this.backorderTotalDissForeignAmtField = 0D;
            this.backorderTotalDissForeignAmtIncField = 0D;
            this.backorderUnits1Field = 0D;
            this.backorderUnits2Field = 0D;
            this.binField = "";
            this.binStatusField = "";
            this.deliveryAmtField = 0D;
            this.deliveryAmtIncField = 0D;
            this.deliveryVatAmtField = 0D;
            this.deliveryForeignAmtField = 0D;
            this.deliveryForeignAmtIncField = 0D;
            this.deliveryForeignVatAmtField = 0D;
            this.deliveryAverageForeignPriceField = 0D;
            this.deliveryAverageForeignPriceIncField = 0D;
            this.receivedAverageForeignPriceIncField = 0D;
            this.receivedAverageForeignPriceField = 0D;
            this.deliveryAveragePriceField = 0D;
            this.receivedAveragePriceField = 0D;
            this.receivedAveragePriceIncField = 0D;
            this.deliveryCommentField = "";
            this.deliveryOutstandingDissAmtField = 0D;
            this.deliveryOutstandingDissAmtIncField = 0D;
            this.deliveryOutstandingDissForeignAmtField = 0D;
            this.deliveryOutstandingDissForeignAmtIncField = 0D;
            this.deliveryTotalDissAmtField = 0D;
            this.deliveryTotalDissAmtIncField = 0D;
            this.deliveryTotalDissForeignAmtField = 0D;
            this.deliveryTotalDissForeignAmtIncField = 0D;
            this.deliveryUnits1Field = 0D;
            this.deliveryUnits2Field = 0D;
            this.followAmtField = 0D;
            this.followForeignAmtField = 0D;
            this.followForeignAmtIncField = 0D;
            this.followForeignVatAmtField = 0D;
            this.followOutstandingDissAmtField = 0D;
            this.followOutstandingDissAmtIncField = 0D;
            this.followOutstandingDissForeignAmtField = 0D;
            this.followOutstandingDissForeignAmtIncField = 0D;
            this.followTotalDissAmtField = 0D;
            this.followTotalDissAmtIncField = 0D;
            this.followTotalDissForeignAmtField = 0D;
            this.followTotalDissForeignAmtIncField = 0D;
            this.followUnits1Field = 0D;
            this.followUnits2Field = 0D;
            this.inventoryLocationField = "";
            this.inventoryLocationDescriptionField = "";
            this.invoiceAmtField = 0D;
            this.lineTypeField = "";
            this.invoiceAmtVarianceField = "";
            this.deliveryAmtVarianceField = "";
            this.invoiceAveragePriceField = 0D;
            this.invoiceAveragePriceIncField = 0D;
            this.invoiceAverageForeignPriceField = 0D;
            this.invoiceAverageForeignPriceIncField = 0D;
            this.invoiceCommentField = "";
            this.invoiceForeignAmtField = 0D;
            this.invoiceForeignAmtIncField = 0D;
            this.invoiceForeignVatAmtField = 0D;
            this.invoiceForeignVatAmtAdjField = 0D;
            this.invoiceOutstandingDissAmtField = 0D;
            this.invoiceOutstandingDissAmtIncField = 0D;
            this.invoiceOutstandingDissForeignAmtField = 0D;
            this.invoiceOutstandingDissForeignAmtIncField = 0D;
            this.invoiceTotalDissAmtField = 0D;
            this.invoiceTotalDissAmtIncField = 0D;
            this.invoiceTotalDissForeignAmtField = 0D;
            this.invoiceTotalDissForeignAmtIncField = 0D;
            this.invoiceUnits1Field = 0D;
            this.invoiceUnits2Field = 0D;
            this.invoiceUnitsVarianceField = "";
            this.deliveryUnitsVarianceField = "";
            this.lineFundStatusField = 0;
            this.descriptionField = "";
            this.lineCommentField = "";
            this.nbrDissField = 0;
            this.orderAmtField = 0D;
            this.orderAverageForeignPriceField = 0D;
            this.orderAverageForeignPriceIncField = 0D;
            this.orderAveragePriceField = 0D;
            this.orderForeignAmtField = 0D;
            this.orderForeignAmtIncField = 0D;
            this.orderForeignVatAmtField = 0D;
            this.orderOutstandingDissAmtField = 0D;
            this.orderOutstandingDissAmtIncField = 0D;
            this.orderOutstandingDissForeignAmtField = 0D;
            this.orderOutstandingDissForeignAmtIncField = 0D;
            this.orderUnitPriceField = 0D;
            this.orderTotalDissAmtField = 0D;
            this.orderTotalDissAmtIncField = 0D;
            this.orderTotalDissForeignAmtField = 0D;
            this.orderTotalDissForeignAmtIncField = 0D;
            this.orderUnits1Field = 0D;
            this.orderUnits1NameField = "";
            this.orderUnits2Field = 0D;
            this.orderUnits2NameField = "";
            this.productField = "";
            this.catalogueProductNbrField = "";
            this.reasonCodeField = "";
            this.receivedAmtField = 0D;
            this.receivedAmtIncField = 0D;
            this.receivedVatAmtField = 0D;
            this.receivedForeignAmtField = 0D;
            this.receivedForeignAmtIncField = 0D;
            this.receivedForeignVatAmtField = 0D;
            this.receivedUnits1Field = 0D;
            this.receivedUnits1NameField = "";
            this.receivedUnits2Field = 0D;
            this.receivedUnits2NameField = "";
            this.requisitionNbrField = "";
            this.requisitionLineIdField = "";
            this.requisitionSubLocationField = "";
            this.requisitionUserNameField = "";
            this.returnAmtField = 0D;
            this.returnAmtIncField = 0D;
            this.returnVatAmtField = 0D;
            this.returnForeignAmtField = 0D;
            this.returnForeignAmtIncField = 0D;
            this.returnForeignVatAmtField = 0D;
            this.returnUnits1Field = 0D;
            this.returnUnits2Field = 0D;
            this.serviceField = "";
            this.supplierReturnAmtField = 0D;
            this.supplierReturnForeignAmtField = 0D;
            this.supplierReturnForeignAmtIncField = 0D;
            this.supplierReturnForeignVatAmtField = 0D;
            this.supplierReturnUnits1Field = 0D;
            this.supplierReturnUnits2Field = 0D;
            this.storeUOMField = "";
            this.supplierReturnForeignAveragePriceField = 0D;
            this.supplierReturnForeignAveragePriceIncField = 0D;
            this.supplierReturnAveragePriceField = 0D;
            this.supplierReturnAveragePriceIncField = 0D;
            this.supplierReturnOutstandingDissForeignAmtField = 0D;
            this.supplierReturnOutstandingDissForeignAmtIncField = 0D;
            this.supplierReturnTotalDissAmtField = 0D;
            this.supplierReturnTotalDissAmtIncField = 0D;
            this.supplierReturnTotalDissForeignAmtField = 0D;
            this.supplierReturnTotalDissForeignAmtIncField = 0D;
            this.supplierReturnBackorderOutstandingDissForeignAmtField = 0D;
            this.supplierReturnBackorderOutstandingDissForeignAmtIncField = 0D;
            this.supplierReturnBackorderTotalDissAmtField = 0D;
            this.supplierReturnBackorderTotalDissAmtIncField = 0D;
            this.supplierReturnBackorderTotalDissForeignAmtField = 0D;
            this.supplierReturnBackorderTotalDissForeignAmtIncField = 0D;
            this.returnCodeField = "";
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
            this.orderVatRateCodeField = "";
            this.orderVatRateAmtField = 0D;
            this.orderUnitPriceIncField = 0D;
            this.orderAmtIncField = 0D;
            this.orderVatAmtField = 0D;
            this.orderAveragePriceIncField = 0D;
            this.invoiceVatRateCodeField = "";
            this.invoiceVatRateAmtField = 0D;
            this.invoiceAmtIncField = 0D;
            this.invoiceVatAmtField = 0D;
            this.followAmtIncField = 0D;
            this.followVatAmtField = 0D;
            this.supplierReturnAmtIncField = 0D;
            this.supplierReturnVatAmtField = 0D;
            this.deliveryVatRateCodeField = "";
            this.deliveryVatRateAmtField = 0D;
            this.deliveryAveragePriceIncField = 0D;
            this.orderVatRateCodeDescrField = "";
            this.deliveryVatRateCodeDescrField = "";
            this.invoiceVatRateCodeDescrField = "";
            this.delvPtTypeField = "";
            this.delvPtNameField = "";
            this.delvPtNameDescriptionField = "";
            this.lineDueDateField = "";
            this.listUnitPriceExField = 0D;
            this.listUnitPriceIncField = 0D;
            this.unitDiscnAmtExField = 0D;
            this.unitDiscnAmtIncField = 0D;
            this.fOCQtyField = 0D;
            this.claimIndField = "";
            this.claimReasonCodeField = "";
            this.claimReasonCodeDescriptionField = "";
            this.claimInvoiceAmtVarianceField = "";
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
        public OrderDissection[] Dissections {
            get {
                return this.dissectionsField;
            }
            set {
                this.dissectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderAmt {
            get {
                return this.backorderAmtField;
            }
            set {
                this.backorderAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderAmtInc {
            get {
                return this.backorderAmtIncField;
            }
            set {
                this.backorderAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderVatAmt {
            get {
                return this.backorderVatAmtField;
            }
            set {
                this.backorderVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderForeignAmt {
            get {
                return this.backorderForeignAmtField;
            }
            set {
                this.backorderForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderForeignAmtInc {
            get {
                return this.backorderForeignAmtIncField;
            }
            set {
                this.backorderForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderForeignVatAmt {
            get {
                return this.backorderForeignVatAmtField;
            }
            set {
                this.backorderForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissAmt {
            get {
                return this.backorderOutstandingDissAmtField;
            }
            set {
                this.backorderOutstandingDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissAmtInc {
            get {
                return this.backorderOutstandingDissAmtIncField;
            }
            set {
                this.backorderOutstandingDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissForeignAmt {
            get {
                return this.backorderOutstandingDissForeignAmtField;
            }
            set {
                this.backorderOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderOutstandingDissForeignAmtInc {
            get {
                return this.backorderOutstandingDissForeignAmtIncField;
            }
            set {
                this.backorderOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BackorderReference {
            get {
                return this.backorderReferenceField;
            }
            set {
                this.backorderReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissAmt {
            get {
                return this.backorderTotalDissAmtField;
            }
            set {
                this.backorderTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissAmtInc {
            get {
                return this.backorderTotalDissAmtIncField;
            }
            set {
                this.backorderTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissForeignAmt {
            get {
                return this.backorderTotalDissForeignAmtField;
            }
            set {
                this.backorderTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalDissForeignAmtInc {
            get {
                return this.backorderTotalDissForeignAmtIncField;
            }
            set {
                this.backorderTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderUnits1 {
            get {
                return this.backorderUnits1Field;
            }
            set {
                this.backorderUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderUnits2 {
            get {
                return this.backorderUnits2Field;
            }
            set {
                this.backorderUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Bin {
            get {
                return this.binField;
            }
            set {
                this.binField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BinStatus {
            get {
                return this.binStatusField;
            }
            set {
                this.binStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryAmt {
            get {
                return this.deliveryAmtField;
            }
            set {
                this.deliveryAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryAmtInc {
            get {
                return this.deliveryAmtIncField;
            }
            set {
                this.deliveryAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryVatAmt {
            get {
                return this.deliveryVatAmtField;
            }
            set {
                this.deliveryVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryForeignAmt {
            get {
                return this.deliveryForeignAmtField;
            }
            set {
                this.deliveryForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryForeignAmtInc {
            get {
                return this.deliveryForeignAmtIncField;
            }
            set {
                this.deliveryForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryForeignVatAmt {
            get {
                return this.deliveryForeignVatAmtField;
            }
            set {
                this.deliveryForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryAverageForeignPrice {
            get {
                return this.deliveryAverageForeignPriceField;
            }
            set {
                this.deliveryAverageForeignPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryAverageForeignPriceInc {
            get {
                return this.deliveryAverageForeignPriceIncField;
            }
            set {
                this.deliveryAverageForeignPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedAverageForeignPriceInc {
            get {
                return this.receivedAverageForeignPriceIncField;
            }
            set {
                this.receivedAverageForeignPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedAverageForeignPrice {
            get {
                return this.receivedAverageForeignPriceField;
            }
            set {
                this.receivedAverageForeignPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryAveragePrice {
            get {
                return this.deliveryAveragePriceField;
            }
            set {
                this.deliveryAveragePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedAveragePrice {
            get {
                return this.receivedAveragePriceField;
            }
            set {
                this.receivedAveragePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedAveragePriceInc {
            get {
                return this.receivedAveragePriceIncField;
            }
            set {
                this.receivedAveragePriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryComment {
            get {
                return this.deliveryCommentField;
            }
            set {
                this.deliveryCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissAmt {
            get {
                return this.deliveryOutstandingDissAmtField;
            }
            set {
                this.deliveryOutstandingDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissAmtInc {
            get {
                return this.deliveryOutstandingDissAmtIncField;
            }
            set {
                this.deliveryOutstandingDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissForeignAmt {
            get {
                return this.deliveryOutstandingDissForeignAmtField;
            }
            set {
                this.deliveryOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryOutstandingDissForeignAmtInc {
            get {
                return this.deliveryOutstandingDissForeignAmtIncField;
            }
            set {
                this.deliveryOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissAmt {
            get {
                return this.deliveryTotalDissAmtField;
            }
            set {
                this.deliveryTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissAmtInc {
            get {
                return this.deliveryTotalDissAmtIncField;
            }
            set {
                this.deliveryTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissForeignAmt {
            get {
                return this.deliveryTotalDissForeignAmtField;
            }
            set {
                this.deliveryTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalDissForeignAmtInc {
            get {
                return this.deliveryTotalDissForeignAmtIncField;
            }
            set {
                this.deliveryTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryUnits1 {
            get {
                return this.deliveryUnits1Field;
            }
            set {
                this.deliveryUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryUnits2 {
            get {
                return this.deliveryUnits2Field;
            }
            set {
                this.deliveryUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowAmt {
            get {
                return this.followAmtField;
            }
            set {
                this.followAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowForeignAmt {
            get {
                return this.followForeignAmtField;
            }
            set {
                this.followForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowForeignAmtInc {
            get {
                return this.followForeignAmtIncField;
            }
            set {
                this.followForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowForeignVatAmt {
            get {
                return this.followForeignVatAmtField;
            }
            set {
                this.followForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissAmt {
            get {
                return this.followOutstandingDissAmtField;
            }
            set {
                this.followOutstandingDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissAmtInc {
            get {
                return this.followOutstandingDissAmtIncField;
            }
            set {
                this.followOutstandingDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissForeignAmt {
            get {
                return this.followOutstandingDissForeignAmtField;
            }
            set {
                this.followOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowOutstandingDissForeignAmtInc {
            get {
                return this.followOutstandingDissForeignAmtIncField;
            }
            set {
                this.followOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissAmt {
            get {
                return this.followTotalDissAmtField;
            }
            set {
                this.followTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissAmtInc {
            get {
                return this.followTotalDissAmtIncField;
            }
            set {
                this.followTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissForeignAmt {
            get {
                return this.followTotalDissForeignAmtField;
            }
            set {
                this.followTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalDissForeignAmtInc {
            get {
                return this.followTotalDissForeignAmtIncField;
            }
            set {
                this.followTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowUnits1 {
            get {
                return this.followUnits1Field;
            }
            set {
                this.followUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowUnits2 {
            get {
                return this.followUnits2Field;
            }
            set {
                this.followUnits2Field = value;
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
        public string InventoryLocationDescription {
            get {
                return this.inventoryLocationDescriptionField;
            }
            set {
                this.inventoryLocationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceAmt {
            get {
                return this.invoiceAmtField;
            }
            set {
                this.invoiceAmtField = value;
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
        public string InvoiceAmtVariance {
            get {
                return this.invoiceAmtVarianceField;
            }
            set {
                this.invoiceAmtVarianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryAmtVariance {
            get {
                return this.deliveryAmtVarianceField;
            }
            set {
                this.deliveryAmtVarianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceAveragePrice {
            get {
                return this.invoiceAveragePriceField;
            }
            set {
                this.invoiceAveragePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceAveragePriceInc {
            get {
                return this.invoiceAveragePriceIncField;
            }
            set {
                this.invoiceAveragePriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceAverageForeignPrice {
            get {
                return this.invoiceAverageForeignPriceField;
            }
            set {
                this.invoiceAverageForeignPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceAverageForeignPriceInc {
            get {
                return this.invoiceAverageForeignPriceIncField;
            }
            set {
                this.invoiceAverageForeignPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceComment {
            get {
                return this.invoiceCommentField;
            }
            set {
                this.invoiceCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceForeignAmt {
            get {
                return this.invoiceForeignAmtField;
            }
            set {
                this.invoiceForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceForeignAmtInc {
            get {
                return this.invoiceForeignAmtIncField;
            }
            set {
                this.invoiceForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceForeignVatAmt {
            get {
                return this.invoiceForeignVatAmtField;
            }
            set {
                this.invoiceForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceForeignVatAmtAdj {
            get {
                return this.invoiceForeignVatAmtAdjField;
            }
            set {
                this.invoiceForeignVatAmtAdjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissAmt {
            get {
                return this.invoiceOutstandingDissAmtField;
            }
            set {
                this.invoiceOutstandingDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissAmtInc {
            get {
                return this.invoiceOutstandingDissAmtIncField;
            }
            set {
                this.invoiceOutstandingDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissForeignAmt {
            get {
                return this.invoiceOutstandingDissForeignAmtField;
            }
            set {
                this.invoiceOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceOutstandingDissForeignAmtInc {
            get {
                return this.invoiceOutstandingDissForeignAmtIncField;
            }
            set {
                this.invoiceOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissAmt {
            get {
                return this.invoiceTotalDissAmtField;
            }
            set {
                this.invoiceTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissAmtInc {
            get {
                return this.invoiceTotalDissAmtIncField;
            }
            set {
                this.invoiceTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissForeignAmt {
            get {
                return this.invoiceTotalDissForeignAmtField;
            }
            set {
                this.invoiceTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalDissForeignAmtInc {
            get {
                return this.invoiceTotalDissForeignAmtIncField;
            }
            set {
                this.invoiceTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceUnits1 {
            get {
                return this.invoiceUnits1Field;
            }
            set {
                this.invoiceUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceUnits2 {
            get {
                return this.invoiceUnits2Field;
            }
            set {
                this.invoiceUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceUnitsVariance {
            get {
                return this.invoiceUnitsVarianceField;
            }
            set {
                this.invoiceUnitsVarianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryUnitsVariance {
            get {
                return this.deliveryUnitsVarianceField;
            }
            set {
                this.deliveryUnitsVarianceField = value;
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
        public double OrderAmt {
            get {
                return this.orderAmtField;
            }
            set {
                this.orderAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderAverageForeignPrice {
            get {
                return this.orderAverageForeignPriceField;
            }
            set {
                this.orderAverageForeignPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderAverageForeignPriceInc {
            get {
                return this.orderAverageForeignPriceIncField;
            }
            set {
                this.orderAverageForeignPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderAveragePrice {
            get {
                return this.orderAveragePriceField;
            }
            set {
                this.orderAveragePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderForeignAmt {
            get {
                return this.orderForeignAmtField;
            }
            set {
                this.orderForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderForeignAmtInc {
            get {
                return this.orderForeignAmtIncField;
            }
            set {
                this.orderForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderForeignVatAmt {
            get {
                return this.orderForeignVatAmtField;
            }
            set {
                this.orderForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissAmt {
            get {
                return this.orderOutstandingDissAmtField;
            }
            set {
                this.orderOutstandingDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissAmtInc {
            get {
                return this.orderOutstandingDissAmtIncField;
            }
            set {
                this.orderOutstandingDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissForeignAmt {
            get {
                return this.orderOutstandingDissForeignAmtField;
            }
            set {
                this.orderOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderOutstandingDissForeignAmtInc {
            get {
                return this.orderOutstandingDissForeignAmtIncField;
            }
            set {
                this.orderOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderUnitPrice {
            get {
                return this.orderUnitPriceField;
            }
            set {
                this.orderUnitPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissAmt {
            get {
                return this.orderTotalDissAmtField;
            }
            set {
                this.orderTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissAmtInc {
            get {
                return this.orderTotalDissAmtIncField;
            }
            set {
                this.orderTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissForeignAmt {
            get {
                return this.orderTotalDissForeignAmtField;
            }
            set {
                this.orderTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalDissForeignAmtInc {
            get {
                return this.orderTotalDissForeignAmtIncField;
            }
            set {
                this.orderTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderUnits1 {
            get {
                return this.orderUnits1Field;
            }
            set {
                this.orderUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderUnits1Name {
            get {
                return this.orderUnits1NameField;
            }
            set {
                this.orderUnits1NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderUnits2 {
            get {
                return this.orderUnits2Field;
            }
            set {
                this.orderUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderUnits2Name {
            get {
                return this.orderUnits2NameField;
            }
            set {
                this.orderUnits2NameField = value;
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
        public string CatalogueProductNbr {
            get {
                return this.catalogueProductNbrField;
            }
            set {
                this.catalogueProductNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedAmt {
            get {
                return this.receivedAmtField;
            }
            set {
                this.receivedAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedAmtInc {
            get {
                return this.receivedAmtIncField;
            }
            set {
                this.receivedAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedVatAmt {
            get {
                return this.receivedVatAmtField;
            }
            set {
                this.receivedVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedForeignAmt {
            get {
                return this.receivedForeignAmtField;
            }
            set {
                this.receivedForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedForeignAmtInc {
            get {
                return this.receivedForeignAmtIncField;
            }
            set {
                this.receivedForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedForeignVatAmt {
            get {
                return this.receivedForeignVatAmtField;
            }
            set {
                this.receivedForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedUnits1 {
            get {
                return this.receivedUnits1Field;
            }
            set {
                this.receivedUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceivedUnits1Name {
            get {
                return this.receivedUnits1NameField;
            }
            set {
                this.receivedUnits1NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedUnits2 {
            get {
                return this.receivedUnits2Field;
            }
            set {
                this.receivedUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReceivedUnits2Name {
            get {
                return this.receivedUnits2NameField;
            }
            set {
                this.receivedUnits2NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionNbr {
            get {
                return this.requisitionNbrField;
            }
            set {
                this.requisitionNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionLineId {
            get {
                return this.requisitionLineIdField;
            }
            set {
                this.requisitionLineIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionSubLocation {
            get {
                return this.requisitionSubLocationField;
            }
            set {
                this.requisitionSubLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionUserName {
            get {
                return this.requisitionUserNameField;
            }
            set {
                this.requisitionUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnAmt {
            get {
                return this.returnAmtField;
            }
            set {
                this.returnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnAmtInc {
            get {
                return this.returnAmtIncField;
            }
            set {
                this.returnAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnVatAmt {
            get {
                return this.returnVatAmtField;
            }
            set {
                this.returnVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnForeignAmt {
            get {
                return this.returnForeignAmtField;
            }
            set {
                this.returnForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnForeignAmtInc {
            get {
                return this.returnForeignAmtIncField;
            }
            set {
                this.returnForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnForeignVatAmt {
            get {
                return this.returnForeignVatAmtField;
            }
            set {
                this.returnForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnUnits1 {
            get {
                return this.returnUnits1Field;
            }
            set {
                this.returnUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnUnits2 {
            get {
                return this.returnUnits2Field;
            }
            set {
                this.returnUnits2Field = value;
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
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnAmt {
            get {
                return this.supplierReturnAmtField;
            }
            set {
                this.supplierReturnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnForeignAmt {
            get {
                return this.supplierReturnForeignAmtField;
            }
            set {
                this.supplierReturnForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnForeignAmtInc {
            get {
                return this.supplierReturnForeignAmtIncField;
            }
            set {
                this.supplierReturnForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnForeignVatAmt {
            get {
                return this.supplierReturnForeignVatAmtField;
            }
            set {
                this.supplierReturnForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnUnits1 {
            get {
                return this.supplierReturnUnits1Field;
            }
            set {
                this.supplierReturnUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnUnits2 {
            get {
                return this.supplierReturnUnits2Field;
            }
            set {
                this.supplierReturnUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string StoreUOM {
            get {
                return this.storeUOMField;
            }
            set {
                this.storeUOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnForeignAveragePrice {
            get {
                return this.supplierReturnForeignAveragePriceField;
            }
            set {
                this.supplierReturnForeignAveragePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnForeignAveragePriceInc {
            get {
                return this.supplierReturnForeignAveragePriceIncField;
            }
            set {
                this.supplierReturnForeignAveragePriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnAveragePrice {
            get {
                return this.supplierReturnAveragePriceField;
            }
            set {
                this.supplierReturnAveragePriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnAveragePriceInc {
            get {
                return this.supplierReturnAveragePriceIncField;
            }
            set {
                this.supplierReturnAveragePriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnOutstandingDissForeignAmt {
            get {
                return this.supplierReturnOutstandingDissForeignAmtField;
            }
            set {
                this.supplierReturnOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnOutstandingDissForeignAmtInc {
            get {
                return this.supplierReturnOutstandingDissForeignAmtIncField;
            }
            set {
                this.supplierReturnOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnTotalDissAmt {
            get {
                return this.supplierReturnTotalDissAmtField;
            }
            set {
                this.supplierReturnTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnTotalDissAmtInc {
            get {
                return this.supplierReturnTotalDissAmtIncField;
            }
            set {
                this.supplierReturnTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnTotalDissForeignAmt {
            get {
                return this.supplierReturnTotalDissForeignAmtField;
            }
            set {
                this.supplierReturnTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnTotalDissForeignAmtInc {
            get {
                return this.supplierReturnTotalDissForeignAmtIncField;
            }
            set {
                this.supplierReturnTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderOutstandingDissForeignAmt {
            get {
                return this.supplierReturnBackorderOutstandingDissForeignAmtField;
            }
            set {
                this.supplierReturnBackorderOutstandingDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderOutstandingDissForeignAmtInc {
            get {
                return this.supplierReturnBackorderOutstandingDissForeignAmtIncField;
            }
            set {
                this.supplierReturnBackorderOutstandingDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderTotalDissAmt {
            get {
                return this.supplierReturnBackorderTotalDissAmtField;
            }
            set {
                this.supplierReturnBackorderTotalDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderTotalDissAmtInc {
            get {
                return this.supplierReturnBackorderTotalDissAmtIncField;
            }
            set {
                this.supplierReturnBackorderTotalDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderTotalDissForeignAmt {
            get {
                return this.supplierReturnBackorderTotalDissForeignAmtField;
            }
            set {
                this.supplierReturnBackorderTotalDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderTotalDissForeignAmtInc {
            get {
                return this.supplierReturnBackorderTotalDissForeignAmtIncField;
            }
            set {
                this.supplierReturnBackorderTotalDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderVatRateCode {
            get {
                return this.orderVatRateCodeField;
            }
            set {
                this.orderVatRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderVatRateAmt {
            get {
                return this.orderVatRateAmtField;
            }
            set {
                this.orderVatRateAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderUnitPriceInc {
            get {
                return this.orderUnitPriceIncField;
            }
            set {
                this.orderUnitPriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderAmtInc {
            get {
                return this.orderAmtIncField;
            }
            set {
                this.orderAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderVatAmt {
            get {
                return this.orderVatAmtField;
            }
            set {
                this.orderVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderAveragePriceInc {
            get {
                return this.orderAveragePriceIncField;
            }
            set {
                this.orderAveragePriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceVatRateCode {
            get {
                return this.invoiceVatRateCodeField;
            }
            set {
                this.invoiceVatRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceVatRateAmt {
            get {
                return this.invoiceVatRateAmtField;
            }
            set {
                this.invoiceVatRateAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceAmtInc {
            get {
                return this.invoiceAmtIncField;
            }
            set {
                this.invoiceAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceVatAmt {
            get {
                return this.invoiceVatAmtField;
            }
            set {
                this.invoiceVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowAmtInc {
            get {
                return this.followAmtIncField;
            }
            set {
                this.followAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowVatAmt {
            get {
                return this.followVatAmtField;
            }
            set {
                this.followVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnAmtInc {
            get {
                return this.supplierReturnAmtIncField;
            }
            set {
                this.supplierReturnAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnVatAmt {
            get {
                return this.supplierReturnVatAmtField;
            }
            set {
                this.supplierReturnVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryVatRateCode {
            get {
                return this.deliveryVatRateCodeField;
            }
            set {
                this.deliveryVatRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryVatRateAmt {
            get {
                return this.deliveryVatRateAmtField;
            }
            set {
                this.deliveryVatRateAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryAveragePriceInc {
            get {
                return this.deliveryAveragePriceIncField;
            }
            set {
                this.deliveryAveragePriceIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderVatRateCodeDescr {
            get {
                return this.orderVatRateCodeDescrField;
            }
            set {
                this.orderVatRateCodeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryVatRateCodeDescr {
            get {
                return this.deliveryVatRateCodeDescrField;
            }
            set {
                this.deliveryVatRateCodeDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceVatRateCodeDescr {
            get {
                return this.invoiceVatRateCodeDescrField;
            }
            set {
                this.invoiceVatRateCodeDescrField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DelvPtNameDescription {
            get {
                return this.delvPtNameDescriptionField;
            }
            set {
                this.delvPtNameDescriptionField = value;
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
        public string ClaimInd {
            get {
                return this.claimIndField;
            }
            set {
                this.claimIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ClaimReasonCode {
            get {
                return this.claimReasonCodeField;
            }
            set {
                this.claimReasonCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ClaimReasonCodeDescription {
            get {
                return this.claimReasonCodeDescriptionField;
            }
            set {
                this.claimReasonCodeDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ClaimInvoiceAmtVariance {
            get {
                return this.claimInvoiceAmtVarianceField;
            }
            set {
                this.claimInvoiceAmtVarianceField = value;
            }
        }
    }
}
