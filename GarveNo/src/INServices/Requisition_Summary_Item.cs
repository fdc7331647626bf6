#pragma warning disable 1591

namespace GarveNo.INServices {
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Requisition_Item))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class Requisition_Summary_Item {
        
        private string supplierNameField;
        
        private string supplierAccountNbrField;
        
        private string supplierAccountNbriField;
        
        private string supplierLedgerCodeField;
        
        private string supplierCodeIndField;
        
        private string supplierCodeField;
        
        private string sublocationCodeField;
        
        private string requisitionNbrField;
        
        private string referenceField;
        
        private string dueDateField;
        
        private string requisitionCommentField;
        
        private string requisitionStatusField;
        
        private string requisitionStatusDescriptionField;
        
        private double totalUnits1Field;
        
        private double totalForeignAmtField;
        
        private double totalForeignAmtIncField;
        
        private double totalUnits2Field;
        
        private double totalAmtField;
        
        private double totalAmtIncField;
        
        private double totalVatAmtField;
        
        private string purchasingLocationCodeField;
        
        private string locationDescriptionField;
        
        public Requisition_Summary_Item() {
            this.supplierNameField = "";
            this.supplierAccountNbrField = "";
            this.supplierAccountNbriField = "";
            this.supplierLedgerCodeField = "";
            this.supplierCodeIndField = "";
            this.supplierCodeField = "";
            this.sublocationCodeField = "";
            this.requisitionNbrField = "";
            this.referenceField = "";
            this.dueDateField = "";
            this.requisitionCommentField = "";
            this.requisitionStatusField = "";
            this.requisitionStatusDescriptionField = "";
            this.totalUnits1Field = 0D;
            this.totalForeignAmtField = 0D;
            this.totalForeignAmtIncField = 0D;
            this.totalUnits2Field = 0D;
            this.totalAmtField = 0D;
            this.totalAmtIncField = 0D;
            this.totalVatAmtField = 0D;
            this.purchasingLocationCodeField = "";
            this.locationDescriptionField = "";
        }
        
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
        public string SupplierCodeInd {
            get {
                return this.supplierCodeIndField;
            }
            set {
                this.supplierCodeIndField = value;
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
        public string SublocationCode {
            get {
                return this.sublocationCodeField;
            }
            set {
                this.sublocationCodeField = value;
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
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionComment {
            get {
                return this.requisitionCommentField;
            }
            set {
                this.requisitionCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionStatus {
            get {
                return this.requisitionStatusField;
            }
            set {
                this.requisitionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RequisitionStatusDescription {
            get {
                return this.requisitionStatusDescriptionField;
            }
            set {
                this.requisitionStatusDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalUnits1 {
            get {
                return this.totalUnits1Field;
            }
            set {
                this.totalUnits1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalForeignAmt {
            get {
                return this.totalForeignAmtField;
            }
            set {
                this.totalForeignAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalForeignAmtInc {
            get {
                return this.totalForeignAmtIncField;
            }
            set {
                this.totalForeignAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalUnits2 {
            get {
                return this.totalUnits2Field;
            }
            set {
                this.totalUnits2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalAmtInc {
            get {
                return this.totalAmtIncField;
            }
            set {
                this.totalAmtIncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double TotalVatAmt {
            get {
                return this.totalVatAmtField;
            }
            set {
                this.totalVatAmtField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LocationDescription {
            get {
                return this.locationDescriptionField;
            }
            set {
                this.locationDescriptionField = value;
            }
        }
    }
}

#pragma warning restore 1591
