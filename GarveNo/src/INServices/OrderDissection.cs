#pragma warning disable 1591

namespace GarveNo.INServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public class OrderDissection {
        
        private int dissSeqNbrField;
        
        private string delvPtTypeField;
        
        private string delvPtNameField;
        
        private string accountNbriField;
        
        private string accountNbrField;
        
        private double backorderDissAmtField;
        
        private double backorderDissAmtIncField;
        
        private double backorderDissVatAmtField;
        
        private double invoiceDissVatAmtField;
        
        private double followDissVatAmtField;
        
        private double backorderDissForeignAmtField;
        
        private double backorderDissForeignAmtIncField;
        
        private double backorderDissForeignVatAmtField;
        
        private string commStatusField;
        
        private double deliveryDissAmtField;
        
        private double deliveryDissAmtIncField;
        
        private double deliveryDissVatAmtField;
        
        private double deliveryDissForeignAmtField;
        
        private double deliveryDissForeignAmtIncField;
        
        private double deliveryDissForeignVatAmtField;
        
        private double followDissAmtField;
        
        private double followDissForeignAmtField;
        
        private double followDissForeignAmtIncField;
        
        private double followDissForeignVatAmtField;
        
        private string fundAccountNbriField;
        
        private string fundAccountNbrField;
        
        private string fundLedgerNameField;
        
        private string fundStatusField;
        
        private double invoiceDissAmtField;
        
        private double invoiceDissForeignAmtField;
        
        private double invoiceDissForeignAmtIncField;
        
        private double invoiceDissForeignVatAmtField;
        
        private string ledgerCodeField;
        
        private string ledgerNameField;
        
        private double orderDissAmtField;
        
        private double orderDissAmtIncField;
        
        private double orderDissVatAmtField;
        
        private double orderDissForeignAmtField;
        
        private double orderDissForeignAmtIncField;
        
        private double orderDissForeignVatAmtField;
        
        private int transactionNbrField;
        
        private string workSystemIndField;
        
        private string workSystemNameField;
        
        private string resourceGroupCodeField;
        
        private string resourceCodeField;
        
        private string resourceUnitsNameField;
        
        private string resourceComponentMaskField;
        
        private string postedAccountNumberField;
        
        private double supplierReturnDissAmtField;
        
        private double supplierReturnDissAmtIncField;
        
        private double supplierReturnDissVatAmtField;
        
        private double supplierReturnDissForeignAmtField;
        
        private double supplierReturnDissForeignAmtIncField;
        
        private double supplierReturnDissForeignVatAmtField;
        
        private double supplierReturnBackorderDissAmtField;
        
        private double supplierReturnBackorderDissAmtIncField;
        
        private double supplierReturnBackorderDissVatAmtField;
        
        private double supplierReturnBackorderDissForeignAmtField;
        
        private double supplierReturnBackorderDissForeignAmtIncField;
        
        private double supplierReturnBackorderDissForeignVatAmtField;
        
        private string accountNbrDescriptionField;
        
        private string fundAccountNbrDescriptionField;
        
        private double orderVatRateAmtField;
        
        private double deliveryVatRateAmtField;
        
        private double invoiceVatRateAmtField;
        
        private double followDissAmtIncField;
        
        private double invoiceDissAmtIncField;
        
        private string orderVatRateCodeField;
        
        private string orderVatRateCodeDescrField;
        
        private string deliveryVatRateCodeField;
        
        private string deliveryVatRateCodeDescrField;
        
        private string invoiceVatRateCodeField;
        
        private string invoiceVatRateCodeDescrField;
        
        private string chartTypeField;
        
        private string itemTypeField;
        
        private string itemCodeField;
        
        private string itemCodeDescriptionField;
        
        private double invoicePendingBaseAdjustAmtField;

        public OrderDissection() {
            this.dissSeqNbrField = 0;
            this.delvPtTypeField = "";
            this.delvPtNameField = "";
            this.accountNbriField = "";
            this.accountNbrField = "";
            this.backorderDissAmtField = 0D;
            this.backorderDissAmtIncField = 0D;
            this.backorderDissVatAmtField = 0D;
            this.invoiceDissVatAmtField = 0D;
            this.followDissVatAmtField = 0D;
            this.backorderDissForeignAmtField = 0D;
            this.backorderDissForeignAmtIncField = 0D;
            this.backorderDissForeignVatAmtField = 0D;
            this.commStatusField = "";
            this.deliveryDissAmtField = 0D;
            this.deliveryDissAmtIncField = 0D;
            this.deliveryDissVatAmtField = 0D;
            this.deliveryDissForeignAmtField = 0D;
            this.deliveryDissForeignAmtIncField = 0D;
            this.deliveryDissForeignVatAmtField = 0D;
            this.followDissAmtField = 0D;
            this.followDissForeignAmtField = 0D;
            this.followDissForeignAmtIncField = 0D;
            this.followDissForeignVatAmtField = 0D;
            this.fundAccountNbriField = "";
            this.fundAccountNbrField = "";
            this.fundLedgerNameField = "";
            this.fundStatusField = "";
            this.invoiceDissAmtField = 0D;
            this.invoiceDissForeignAmtField = 0D;
            this.invoiceDissForeignAmtIncField = 0D;
            this.invoiceDissForeignVatAmtField = 0D;
            this.ledgerCodeField = "";
            this.ledgerNameField = "";
            this.orderDissAmtField = 0D;
            this.orderDissAmtIncField = 0D;
            this.orderDissVatAmtField = 0D;
            this.orderDissForeignAmtField = 0D;
            this.orderDissForeignAmtIncField = 0D;
            this.orderDissForeignVatAmtField = 0D;
            this.transactionNbrField = 0;
            this.workSystemIndField = "";
            this.workSystemNameField = "";
            this.resourceGroupCodeField = "";
            this.resourceCodeField = "";
            this.resourceUnitsNameField = "";
            this.resourceComponentMaskField = "";
            this.postedAccountNumberField = "";
            this.supplierReturnDissAmtField = 0D;
            this.supplierReturnDissAmtIncField = 0D;
            this.supplierReturnDissVatAmtField = 0D;
            this.supplierReturnDissForeignAmtField = 0D;
            this.supplierReturnDissForeignAmtIncField = 0D;
            this.supplierReturnDissForeignVatAmtField = 0D;
            this.supplierReturnBackorderDissAmtField = 0D;
            this.supplierReturnBackorderDissAmtIncField = 0D;
            this.supplierReturnBackorderDissVatAmtField = 0D;
            this.supplierReturnBackorderDissForeignAmtField = 0D;
            this.supplierReturnBackorderDissForeignAmtIncField = 0D;
            this.supplierReturnBackorderDissForeignVatAmtField = 0D;
            this.accountNbrDescriptionField = "";
            this.fundAccountNbrDescriptionField = "";
            this.orderVatRateAmtField = 0D;
            this.deliveryVatRateAmtField = 0D;
            this.invoiceVatRateAmtField = 0D;
            this.followDissAmtIncField = 0D;
            this.invoiceDissAmtIncField = 0D;
            this.orderVatRateCodeField = "";
            this.orderVatRateCodeDescrField = "";
            this.deliveryVatRateCodeField = "";
            this.deliveryVatRateCodeDescrField = "";
            this.invoiceVatRateCodeField = "";
            this.invoiceVatRateCodeDescrField = "";
            this.chartTypeField = "";
            this.itemTypeField = "";
            this.itemCodeField = "";
            this.itemCodeDescriptionField = "";
            this.invoicePendingBaseAdjustAmtField = 0D;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int DissSeqNbr {
            get {
                return this.dissSeqNbrField;
            }
            set {
                this.dissSeqNbrField = value;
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
        public string AccountNbri {
            get {
                return this.accountNbriField;
            }
            set {
                this.accountNbriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountNbr {
            get {
                return this.accountNbrField;
            }
            set {
                this.accountNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderDissAmt {
            get {
                return this.backorderDissAmtField;
            }
            set {
                this.backorderDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderDissAmtInc {
            get {
                return this.backorderDissAmtIncField;
            }
            set {
                this.backorderDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderDissVatAmt {
            get {
                return this.backorderDissVatAmtField;
            }
            set {
                this.backorderDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDissVatAmt {
            get {
                return this.invoiceDissVatAmtField;
            }
            set {
                this.invoiceDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowDissVatAmt {
            get {
                return this.followDissVatAmtField;
            }
            set {
                this.followDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderDissForeignAmt {
            get {
                return this.backorderDissForeignAmtField;
            }
            set {
                this.backorderDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderDissForeignAmtInc {
            get {
                return this.backorderDissForeignAmtIncField;
            }
            set {
                this.backorderDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderDissForeignVatAmt {
            get {
                return this.backorderDissForeignVatAmtField;
            }
            set {
                this.backorderDissForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CommStatus {
            get {
                return this.commStatusField;
            }
            set {
                this.commStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryDissAmt {
            get {
                return this.deliveryDissAmtField;
            }
            set {
                this.deliveryDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryDissAmtInc {
            get {
                return this.deliveryDissAmtIncField;
            }
            set {
                this.deliveryDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryDissVatAmt {
            get {
                return this.deliveryDissVatAmtField;
            }
            set {
                this.deliveryDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryDissForeignAmt {
            get {
                return this.deliveryDissForeignAmtField;
            }
            set {
                this.deliveryDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryDissForeignAmtInc {
            get {
                return this.deliveryDissForeignAmtIncField;
            }
            set {
                this.deliveryDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryDissForeignVatAmt {
            get {
                return this.deliveryDissForeignVatAmtField;
            }
            set {
                this.deliveryDissForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowDissAmt {
            get {
                return this.followDissAmtField;
            }
            set {
                this.followDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowDissForeignAmt {
            get {
                return this.followDissForeignAmtField;
            }
            set {
                this.followDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowDissForeignAmtInc {
            get {
                return this.followDissForeignAmtIncField;
            }
            set {
                this.followDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowDissForeignVatAmt {
            get {
                return this.followDissForeignVatAmtField;
            }
            set {
                this.followDissForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundAccountNbri {
            get {
                return this.fundAccountNbriField;
            }
            set {
                this.fundAccountNbriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundAccountNbr {
            get {
                return this.fundAccountNbrField;
            }
            set {
                this.fundAccountNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundLedgerName {
            get {
                return this.fundLedgerNameField;
            }
            set {
                this.fundLedgerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundStatus {
            get {
                return this.fundStatusField;
            }
            set {
                this.fundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDissAmt {
            get {
                return this.invoiceDissAmtField;
            }
            set {
                this.invoiceDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDissForeignAmt {
            get {
                return this.invoiceDissForeignAmtField;
            }
            set {
                this.invoiceDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDissForeignAmtInc {
            get {
                return this.invoiceDissForeignAmtIncField;
            }
            set {
                this.invoiceDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDissForeignVatAmt {
            get {
                return this.invoiceDissForeignVatAmtField;
            }
            set {
                this.invoiceDissForeignVatAmtField = value;
            }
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
        public string LedgerName {
            get {
                return this.ledgerNameField;
            }
            set {
                this.ledgerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderDissAmt {
            get {
                return this.orderDissAmtField;
            }
            set {
                this.orderDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderDissAmtInc {
            get {
                return this.orderDissAmtIncField;
            }
            set {
                this.orderDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderDissVatAmt {
            get {
                return this.orderDissVatAmtField;
            }
            set {
                this.orderDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderDissForeignAmt {
            get {
                return this.orderDissForeignAmtField;
            }
            set {
                this.orderDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderDissForeignAmtInc {
            get {
                return this.orderDissForeignAmtIncField;
            }
            set {
                this.orderDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderDissForeignVatAmt {
            get {
                return this.orderDissForeignVatAmtField;
            }
            set {
                this.orderDissForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int TransactionNbr {
            get {
                return this.transactionNbrField;
            }
            set {
                this.transactionNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkSystemInd {
            get {
                return this.workSystemIndField;
            }
            set {
                this.workSystemIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string WorkSystemName {
            get {
                return this.workSystemNameField;
            }
            set {
                this.workSystemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceGroupCode {
            get {
                return this.resourceGroupCodeField;
            }
            set {
                this.resourceGroupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceCode {
            get {
                return this.resourceCodeField;
            }
            set {
                this.resourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceUnitsName {
            get {
                return this.resourceUnitsNameField;
            }
            set {
                this.resourceUnitsNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResourceComponentMask {
            get {
                return this.resourceComponentMaskField;
            }
            set {
                this.resourceComponentMaskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostedAccountNumber {
            get {
                return this.postedAccountNumberField;
            }
            set {
                this.postedAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnDissAmt {
            get {
                return this.supplierReturnDissAmtField;
            }
            set {
                this.supplierReturnDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnDissAmtInc {
            get {
                return this.supplierReturnDissAmtIncField;
            }
            set {
                this.supplierReturnDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnDissVatAmt {
            get {
                return this.supplierReturnDissVatAmtField;
            }
            set {
                this.supplierReturnDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnDissForeignAmt {
            get {
                return this.supplierReturnDissForeignAmtField;
            }
            set {
                this.supplierReturnDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnDissForeignAmtInc {
            get {
                return this.supplierReturnDissForeignAmtIncField;
            }
            set {
                this.supplierReturnDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnDissForeignVatAmt {
            get {
                return this.supplierReturnDissForeignVatAmtField;
            }
            set {
                this.supplierReturnDissForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderDissAmt {
            get {
                return this.supplierReturnBackorderDissAmtField;
            }
            set {
                this.supplierReturnBackorderDissAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderDissAmtInc {
            get {
                return this.supplierReturnBackorderDissAmtIncField;
            }
            set {
                this.supplierReturnBackorderDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderDissVatAmt {
            get {
                return this.supplierReturnBackorderDissVatAmtField;
            }
            set {
                this.supplierReturnBackorderDissVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderDissForeignAmt {
            get {
                return this.supplierReturnBackorderDissForeignAmtField;
            }
            set {
                this.supplierReturnBackorderDissForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderDissForeignAmtInc {
            get {
                return this.supplierReturnBackorderDissForeignAmtIncField;
            }
            set {
                this.supplierReturnBackorderDissForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double SupplierReturnBackorderDissForeignVatAmt {
            get {
                return this.supplierReturnBackorderDissForeignVatAmtField;
            }
            set {
                this.supplierReturnBackorderDissForeignVatAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountNbrDescription {
            get {
                return this.accountNbrDescriptionField;
            }
            set {
                this.accountNbrDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string FundAccountNbrDescription {
            get {
                return this.fundAccountNbrDescriptionField;
            }
            set {
                this.fundAccountNbrDescriptionField = value;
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
        public double FollowDissAmtInc {
            get {
                return this.followDissAmtIncField;
            }
            set {
                this.followDissAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceDissAmtInc {
            get {
                return this.invoiceDissAmtIncField;
            }
            set {
                this.invoiceDissAmtIncField = value;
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
        public string DeliveryVatRateCode {
            get {
                return this.deliveryVatRateCodeField;
            }
            set {
                this.deliveryVatRateCodeField = value;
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
        public string InvoiceVatRateCode {
            get {
                return this.invoiceVatRateCodeField;
            }
            set {
                this.invoiceVatRateCodeField = value;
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
        public string ChartType {
            get {
                return this.chartTypeField;
            }
            set {
                this.chartTypeField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ItemCodeDescription {
            get {
                return this.itemCodeDescriptionField;
            }
            set {
                this.itemCodeDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoicePendingBaseAdjustAmt {
            get {
                return this.invoicePendingBaseAdjustAmtField;
            }
            set {
                this.invoicePendingBaseAdjustAmtField = value;
            }
        }
    }
}

#pragma warning restore 1591
