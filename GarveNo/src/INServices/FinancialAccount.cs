namespace GarveNo.INServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.In.Public/Services")]
    public class FinancialAccount {
        
        private string accountTypeField;
        
        private string accountTypeDescrField;
        
        private string accountGroupCodeField;
        
        private string accountGroupDescrField;
        
        private string systemTypeField;
        
        private bool isMaskField;
        
        private bool isMandatoryField;
        
        private string ledgerCodeField;
        
        private string ledgerCodeDescrField;
        
        private string accountMaskField;
        
        private string accountMaskDisplayField;
        
        private string accountMaskDescrField;
        
        private string chartNameField;
        
        private string accountMaskHintTextField;
        
        private int sequenceNbrField;
        
        public FinancialAccount() {
            this.accountTypeField = "";
            this.accountTypeDescrField = "";
            this.accountGroupCodeField = "";
            this.accountGroupDescrField = "";
            this.systemTypeField = "";
            this.isMaskField = false;
            this.isMandatoryField = false;
            this.ledgerCodeField = "";
            this.ledgerCodeDescrField = "";
            this.accountMaskField = "";
            this.accountMaskDisplayField = "";
            this.accountMaskDescrField = "";
            this.chartNameField = "";
            this.accountMaskHintTextField = "";
            this.sequenceNbrField = 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountTypeDescr {
            get {
                return this.accountTypeDescrField;
            }
            set {
                this.accountTypeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountGroupCode {
            get {
                return this.accountGroupCodeField;
            }
            set {
                this.accountGroupCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountGroupDescr {
            get {
                return this.accountGroupDescrField;
            }
            set {
                this.accountGroupDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SystemType {
            get {
                return this.systemTypeField;
            }
            set {
                this.systemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMask {
            get {
                return this.isMaskField;
            }
            set {
                this.isMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMandatory {
            get {
                return this.isMandatoryField;
            }
            set {
                this.isMandatoryField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LedgerCodeDescr {
            get {
                return this.ledgerCodeDescrField;
            }
            set {
                this.ledgerCodeDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountMask {
            get {
                return this.accountMaskField;
            }
            set {
                this.accountMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountMaskDisplay {
            get {
                return this.accountMaskDisplayField;
            }
            set {
                this.accountMaskDisplayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountMaskDescr {
            get {
                return this.accountMaskDescrField;
            }
            set {
                this.accountMaskDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ChartName {
            get {
                return this.chartNameField;
            }
            set {
                this.chartNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AccountMaskHintText {
            get {
                return this.accountMaskHintTextField;
            }
            set {
                this.accountMaskHintTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }
    }
}
