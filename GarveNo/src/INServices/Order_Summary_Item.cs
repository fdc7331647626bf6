namespace GarveNo.INServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://MelriLia.com/ALNETIA.In.Public/Services")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Order_Item))]
    public partial class Order_Summary_Item {
        
        private string supplierNameField;
        
        private string supplierAccountNbrField;
        
        private string supplierAccountNbriField;
        
        private string supplierCodeIndField;
        
        private string supplierCodeField;
        
        private string sublocationCodeField;
        
        private string referenceField;
        
        private string deliveryCommentField;
        
        private string deliveryDateField;
        
        private string invoiceCommentField;
        
        private string invoiceDateField;
        
        private string purchasingLocationCodeField;
        
        private int backorderNbrField;
        
        private string orderNbrField;
        
        private string deliveryStatusField;
        
        private string amendStatusField;
        
        private string invoiceStatusField;
        
        private string orderStatusField;
        
        private string stageField;
        
        private string statusField;
        
        private double orderTotalAmtField;
        
        private double orderTotalAmtIncField;
        
        private double orderTotalVatAmtField;
        
        private double orderTotalForeignAmtField;
        
        private double orderTotalForeignAmtIncField;
        
        private double orderTotalUnits1Field;
        
        private double orderTotalUnits2Field;
        
        private double backorderTotalAmtField;
        
        private double backorderTotalAmtIncField;
        
        private double backorderTotalVatAmtField;
        
        private double backorderTotalForeignAmtField;
        
        private double backorderTotalForeignAmtIncField;
        
        private double backorderTotalUnits1Field;
        
        private double backorderTotalUnits2Field;
        
        private double deliveryTotalAmtField;
        
        private double deliveryTotalAmtIncField;
        
        private double deliveryTotalVatAmtField;
        
        private double deliveryTotalForeignAmtField;
        
        private double deliveryTotalForeignAmtIncField;
        
        private double deliveryTotalForeignVatAmtField;
        
        private double deliveryTotalUnits1Field;
        
        private double deliveryTotalUnits2Field;
        
        private double receivedTotalAmtField;
        
        private double receivedTotalAmtIncField;
        
        private double receivedTotalVatAmtField;
        
        private double receivedTotalForeignAmtField;
        
        private double receivedTotalForeignAmtIncField;
        
        private double receivedTotalUnits1Field;
        
        private double receivedTotalUnits2Field;
        
        private double returnTotalAmtField;
        
        private double returnTotalAmtIncField;
        
        private double returnTotalVatAmtField;
        
        private double returnTotalForeignAmtField;
        
        private double returnTotalForeignAmtIncField;
        
        private double returnTotalForeignVatAmtField;
        
        private double returnTotalUnits1Field;
        
        private double returnTotalUnits2Field;
        
        private double followTotalAmtField;
        
        private double followTotalAmtIncField;
        
        private double followTotalVatAmtField;
        
        private double followTotalForeignAmtField;
        
        private double followTotalForeignAmtIncField;
        
        private double followTotalForeignVatAmtField;
        
        private double followTotalUnits1Field;
        
        private double followTotalUnits2Field;
        
        private double invoiceTotalAmtField;
        
        private double invoiceTotalAmtIncField;
        
        private double invoiceTotalVatAmtField;
        
        private double invoiceTotalForeignAmtField;
        
        private double invoiceTotalForeignAmtIncField;
        
        private double invoiceTotalForeignVatAmtField;
        
        private double invoiceTotalUnits1Field;
        
        private double invoiceTotalUnits2Field;
        
        public Order_Summary_Item() {
            this.supplierNameField = "";
            this.supplierAccountNbrField = "";
            this.supplierAccountNbriField = "";
            this.supplierCodeIndField = "";
            this.supplierCodeField = "";
            this.sublocationCodeField = "";
            this.referenceField = "";
            this.deliveryCommentField = "";
            this.deliveryDateField = "";
            this.invoiceCommentField = "";
            this.invoiceDateField = "";
            this.purchasingLocationCodeField = "";
            this.backorderNbrField = 0;
            this.orderNbrField = "";
            this.deliveryStatusField = "";
            this.amendStatusField = "";
            this.invoiceStatusField = "";
            this.orderStatusField = "";
            this.stageField = "";
            this.statusField = "";
            this.orderTotalAmtField = 0D;
            this.orderTotalAmtIncField = 0D;
            this.orderTotalVatAmtField = 0D;
            this.orderTotalForeignAmtField = 0D;
            this.orderTotalForeignAmtIncField = 0D;
            this.orderTotalUnits1Field = 0D;
            this.orderTotalUnits2Field = 0D;
            this.backorderTotalAmtField = 0D;
            this.backorderTotalAmtIncField = 0D;
            this.backorderTotalVatAmtField = 0D;
            this.backorderTotalForeignAmtField = 0D;
            this.backorderTotalForeignAmtIncField = 0D;
            this.backorderTotalUnits1Field = 0D;
            this.backorderTotalUnits2Field = 0D;
            this.deliveryTotalAmtField = 0D;
            this.deliveryTotalAmtIncField = 0D;
            this.deliveryTotalVatAmtField = 0D;
            this.deliveryTotalForeignAmtField = 0D;
            this.deliveryTotalForeignAmtIncField = 0D;
            this.deliveryTotalForeignVatAmtField = 0D;
            this.deliveryTotalUnits1Field = 0D;
            this.deliveryTotalUnits2Field = 0D;
            this.receivedTotalAmtField = 0D;
            this.receivedTotalAmtIncField = 0D;
            this.receivedTotalVatAmtField = 0D;
            this.receivedTotalForeignAmtField = 0D;
            this.receivedTotalForeignAmtIncField = 0D;
            this.receivedTotalUnits1Field = 0D;
            this.receivedTotalUnits2Field = 0D;
            this.returnTotalAmtField = 0D;
            this.returnTotalAmtIncField = 0D;
            this.returnTotalVatAmtField = 0D;
            this.returnTotalForeignAmtField = 0D;
            this.returnTotalForeignAmtIncField = 0D;
            this.returnTotalForeignVatAmtField = 0D;
            this.returnTotalUnits1Field = 0D;
            this.returnTotalUnits2Field = 0D;
            this.followTotalAmtField = 0D;
            this.followTotalAmtIncField = 0D;
            this.followTotalVatAmtField = 0D;
            this.followTotalForeignAmtField = 0D;
            this.followTotalForeignAmtIncField = 0D;
            this.followTotalForeignVatAmtField = 0D;
            this.followTotalUnits1Field = 0D;
            this.followTotalUnits2Field = 0D;
            this.invoiceTotalAmtField = 0D;
            this.invoiceTotalAmtIncField = 0D;
            this.invoiceTotalVatAmtField = 0D;
            this.invoiceTotalForeignAmtField = 0D;
            this.invoiceTotalForeignAmtIncField = 0D;
            this.invoiceTotalForeignVatAmtField = 0D;
            this.invoiceTotalUnits1Field = 0D;
            this.invoiceTotalUnits2Field = 0D;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierName {
            get {
                return this.supplierNameField;
            }
            set {
                this.supplierNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierAccountNbr {
            get {
                return this.supplierAccountNbrField;
            }
            set {
                this.supplierAccountNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierAccountNbri {
            get {
                return this.supplierAccountNbriField;
            }
            set {
                this.supplierAccountNbriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SupplierCodeInd {
            get {
                return this.supplierCodeIndField;
            }
            set {
                this.supplierCodeIndField = value;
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
        public string SublocationCode {
            get {
                return this.sublocationCodeField;
            }
            set {
                this.sublocationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PurchasingLocationCode {
            get {
                return this.purchasingLocationCodeField;
            }
            set {
                this.purchasingLocationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int BackorderNbr {
            get {
                return this.backorderNbrField;
            }
            set {
                this.backorderNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderNbr {
            get {
                return this.orderNbrField;
            }
            set {
                this.orderNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryStatus {
            get {
                return this.deliveryStatusField;
            }
            set {
                this.deliveryStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AmendStatus {
            get {
                return this.amendStatusField;
            }
            set {
                this.amendStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string InvoiceStatus {
            get {
                return this.invoiceStatusField;
            }
            set {
                this.invoiceStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Stage {
            get {
                return this.stageField;
            }
            set {
                this.stageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalAmt {
            get {
                return this.orderTotalAmtField;
            }
            set {
                this.orderTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalAmtInc {
            get {
                return this.orderTotalAmtIncField;
            }
            set {
                this.orderTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalVatAmt {
            get {
                return this.orderTotalVatAmtField;
            }
            set {
                this.orderTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalForeignAmt {
            get {
                return this.orderTotalForeignAmtField;
            }
            set {
                this.orderTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalForeignAmtInc {
            get {
                return this.orderTotalForeignAmtIncField;
            }
            set {
                this.orderTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalUnits1 {
            get {
                return this.orderTotalUnits1Field;
            }
            set {
                this.orderTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double OrderTotalUnits2 {
            get {
                return this.orderTotalUnits2Field;
            }
            set {
                this.orderTotalUnits2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalAmt {
            get {
                return this.backorderTotalAmtField;
            }
            set {
                this.backorderTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalAmtInc {
            get {
                return this.backorderTotalAmtIncField;
            }
            set {
                this.backorderTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalVatAmt {
            get {
                return this.backorderTotalVatAmtField;
            }
            set {
                this.backorderTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalForeignAmt {
            get {
                return this.backorderTotalForeignAmtField;
            }
            set {
                this.backorderTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalForeignAmtInc {
            get {
                return this.backorderTotalForeignAmtIncField;
            }
            set {
                this.backorderTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalUnits1 {
            get {
                return this.backorderTotalUnits1Field;
            }
            set {
                this.backorderTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double BackorderTotalUnits2 {
            get {
                return this.backorderTotalUnits2Field;
            }
            set {
                this.backorderTotalUnits2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalAmt {
            get {
                return this.deliveryTotalAmtField;
            }
            set {
                this.deliveryTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalAmtInc {
            get {
                return this.deliveryTotalAmtIncField;
            }
            set {
                this.deliveryTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalVatAmt {
            get {
                return this.deliveryTotalVatAmtField;
            }
            set {
                this.deliveryTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalForeignAmt {
            get {
                return this.deliveryTotalForeignAmtField;
            }
            set {
                this.deliveryTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalForeignAmtInc {
            get {
                return this.deliveryTotalForeignAmtIncField;
            }
            set {
                this.deliveryTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalForeignVatAmt {
            get {
                return this.deliveryTotalForeignVatAmtField;
            }
            set {
                this.deliveryTotalForeignVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalUnits1 {
            get {
                return this.deliveryTotalUnits1Field;
            }
            set {
                this.deliveryTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DeliveryTotalUnits2 {
            get {
                return this.deliveryTotalUnits2Field;
            }
            set {
                this.deliveryTotalUnits2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalAmt {
            get {
                return this.receivedTotalAmtField;
            }
            set {
                this.receivedTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalAmtInc {
            get {
                return this.receivedTotalAmtIncField;
            }
            set {
                this.receivedTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalVatAmt {
            get {
                return this.receivedTotalVatAmtField;
            }
            set {
                this.receivedTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalForeignAmt {
            get {
                return this.receivedTotalForeignAmtField;
            }
            set {
                this.receivedTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalForeignAmtInc {
            get {
                return this.receivedTotalForeignAmtIncField;
            }
            set {
                this.receivedTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalUnits1 {
            get {
                return this.receivedTotalUnits1Field;
            }
            set {
                this.receivedTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReceivedTotalUnits2 {
            get {
                return this.receivedTotalUnits2Field;
            }
            set {
                this.receivedTotalUnits2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalAmt {
            get {
                return this.returnTotalAmtField;
            }
            set {
                this.returnTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalAmtInc {
            get {
                return this.returnTotalAmtIncField;
            }
            set {
                this.returnTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalVatAmt {
            get {
                return this.returnTotalVatAmtField;
            }
            set {
                this.returnTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalForeignAmt {
            get {
                return this.returnTotalForeignAmtField;
            }
            set {
                this.returnTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalForeignAmtInc {
            get {
                return this.returnTotalForeignAmtIncField;
            }
            set {
                this.returnTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalForeignVatAmt {
            get {
                return this.returnTotalForeignVatAmtField;
            }
            set {
                this.returnTotalForeignVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalUnits1 {
            get {
                return this.returnTotalUnits1Field;
            }
            set {
                this.returnTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double ReturnTotalUnits2 {
            get {
                return this.returnTotalUnits2Field;
            }
            set {
                this.returnTotalUnits2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalAmt {
            get {
                return this.followTotalAmtField;
            }
            set {
                this.followTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalAmtInc {
            get {
                return this.followTotalAmtIncField;
            }
            set {
                this.followTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalVatAmt {
            get {
                return this.followTotalVatAmtField;
            }
            set {
                this.followTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalForeignAmt {
            get {
                return this.followTotalForeignAmtField;
            }
            set {
                this.followTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalForeignAmtInc {
            get {
                return this.followTotalForeignAmtIncField;
            }
            set {
                this.followTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalForeignVatAmt {
            get {
                return this.followTotalForeignVatAmtField;
            }
            set {
                this.followTotalForeignVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalUnits1 {
            get {
                return this.followTotalUnits1Field;
            }
            set {
                this.followTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double FollowTotalUnits2 {
            get {
                return this.followTotalUnits2Field;
            }
            set {
                this.followTotalUnits2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalAmt {
            get {
                return this.invoiceTotalAmtField;
            }
            set {
                this.invoiceTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalAmtInc {
            get {
                return this.invoiceTotalAmtIncField;
            }
            set {
                this.invoiceTotalAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalVatAmt {
            get {
                return this.invoiceTotalVatAmtField;
            }
            set {
                this.invoiceTotalVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalForeignAmt {
            get {
                return this.invoiceTotalForeignAmtField;
            }
            set {
                this.invoiceTotalForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalForeignAmtInc {
            get {
                return this.invoiceTotalForeignAmtIncField;
            }
            set {
                this.invoiceTotalForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalForeignVatAmt {
            get {
                return this.invoiceTotalForeignVatAmtField;
            }
            set {
                this.invoiceTotalForeignVatAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalUnits1 {
            get {
                return this.invoiceTotalUnits1Field;
            }
            set {
                this.invoiceTotalUnits1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double InvoiceTotalUnits2 {
            get {
                return this.invoiceTotalUnits2Field;
            }
            set {
                this.invoiceTotalUnits2Field = value;
            }
        }
    }
}
