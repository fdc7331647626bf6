namespace GarveNo.INServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public partial class SelectionCodeData {
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public partial class AuthorisationHistoryData {
        
        private string authDateField;
        
        private string authTimeField;
        
        private string authCodeField;
        
        private string authStatusField;
        
        private string authStatusDescriptionField;
        
        private string reasonField;
        
        private string userNameField;
        
        private string orderStatusField;
        
        private string orderStatusDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthDate {
            get {
                return this.authDateField;
            }
            set {
                this.authDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthTime {
            get {
                return this.authTimeField;
            }
            set {
                this.authTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthStatus {
            get {
                return this.authStatusField;
            }
            set {
                this.authStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthStatusDescription {
            get {
                return this.authStatusDescriptionField;
            }
            set {
                this.authStatusDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string OrderStatusDescription {
            get {
                return this.orderStatusDescriptionField;
            }
            set {
                this.orderStatusDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public partial class Requisition_List_Item {
        private string locationCodeField;
        
        private string subLocationCodeField;
        
        private string purchaseRequisitionNumberField;
        
        private string supplierNameField;
        
        private string referenceNumberField;
        
        private string supplierLedgerCodeField;
        
        private string supplierAccountNumberField;
        
        private string supplierCodeField;
        
        private string processingGroupNameField;
        
        private string authorisationCodeField;
        
        private string createUserField;
        
        private double totalUnitsField;
        
        private string requisitionSourceField;
        
        private string statusField;
        
        private string purchaseOrderNumberField;
        
        private string requisitionCommentField;
        
        private string requisitionTypeField;
        
        private string baseCurrencyCodeField;
        
        private string currencyCodeField;
        
        private double totalForeignIncAmtField;
        
        private double totalForeignExAmtField;
        
        private double totalForeignVATAmtField;
        
        private double totalBaseIncAmtField;
        
        private double totalBaseExAmtField;
        
        private double totalBaseVATAmtField;
        
        private string requisitionDateiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string PurchaseRequisitionNumber {
            get {
                return this.purchaseRequisitionNumberField;
            }
            set {
                this.purchaseRequisitionNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string SupplierAccountNumber {
            get {
                return this.supplierAccountNumberField;
            }
            set {
                this.supplierAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string AuthorisationCode {
            get {
                return this.authorisationCodeField;
            }
            set {
                this.authorisationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalUnits {
            get {
                return this.totalUnitsField;
            }
            set {
                this.totalUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequisitionSource {
            get {
                return this.requisitionSourceField;
            }
            set {
                this.requisitionSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        public string PurchaseOrderNumber {
            get {
                return this.purchaseOrderNumberField;
            }
            set {
                this.purchaseOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequisitionComment {
            get {
                return this.requisitionCommentField;
            }
            set {
                this.requisitionCommentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequisitionType {
            get {
                return this.requisitionTypeField;
            }
            set {
                this.requisitionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseCurrencyCode {
            get {
                return this.baseCurrencyCodeField;
            }
            set {
                this.baseCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalForeignIncAmt {
            get {
                return this.totalForeignIncAmtField;
            }
            set {
                this.totalForeignIncAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalForeignExAmt {
            get {
                return this.totalForeignExAmtField;
            }
            set {
                this.totalForeignExAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalForeignVATAmt {
            get {
                return this.totalForeignVATAmtField;
            }
            set {
                this.totalForeignVATAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalBaseIncAmt {
            get {
                return this.totalBaseIncAmtField;
            }
            set {
                this.totalBaseIncAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalBaseExAmt {
            get {
                return this.totalBaseExAmtField;
            }
            set {
                this.totalBaseExAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalBaseVATAmt {
            get {
                return this.totalBaseVATAmtField;
            }
            set {
                this.totalBaseVATAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequisitionDatei {
            get {
                return this.requisitionDateiField;
            }
            set {
                this.requisitionDateiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
    public partial class RequisitionDissection {
        
        private int dissSeqNbrField;
        
        private string itemTypeField;
        
        private string itemCodeField;
        
        private string itemDescrField;
        
        private string accountNbriField;
        
        private string accountNbrField;
        
        private string fundAccountNbriField;
        
        private string fundAccountNbrField;
        
        private string fundLedgerNameField;
        
        private string ledgerCodeField;
        
        private string ledgerNameField;
        
        private string lineIDField;
        
        private string fundStatusField;
        
        private string comStatusField;
        
        private double dissAmtField;
        
        private double dissForeignAmtField;
        
        private double dissForeignAmtIncField;
        
        private double vatForeignAmtField;
        
        private string accountNbrDescriptionField;
        
        private string fundAccountNbrDescriptionField;
        
        private double vatAmtField;
        
        private double dissAmtIncField;
        
        private double vatRateAmtField;
        
        private string vatRateCodeField;
        
        private string vatRateCodeDescrField;
        
        private string chartTypeField;
        
        private string chartNameField;
        
        public RequisitionDissection() {
            this.dissSeqNbrField = 0;
            this.itemTypeField = "";
            this.itemCodeField = "";
            this.itemDescrField = "";
            this.accountNbriField = "";
            this.accountNbrField = "";
            this.fundAccountNbriField = "";
            this.fundAccountNbrField = "";
            this.fundLedgerNameField = "";
            this.ledgerCodeField = "";
            this.ledgerNameField = "";
            this.lineIDField = "";
            this.fundStatusField = "";
            this.comStatusField = "";
            this.dissAmtField = 0D;
            this.dissForeignAmtField = 0D;
            this.dissForeignAmtIncField = 0D;
            this.vatForeignAmtField = 0D;
            this.accountNbrDescriptionField = "";
            this.fundAccountNbrDescriptionField = "Fund Account Number Description";
            this.vatAmtField = 0D;
            this.dissAmtIncField = 0D;
            this.vatRateAmtField = 0D;
            this.vatRateCodeField = "";
            this.vatRateCodeDescrField = "";
            this.chartTypeField = "";
            this.chartNameField = "";
        }
        
        /// <remarks/>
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ItemDescr {
            get {
                return this.itemDescrField;
            }
            set {
                this.itemDescrField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        public string LedgerName {
            get {
                return this.ledgerNameField;
            }
            set {
                this.ledgerNameField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ComStatus {
            get {
                return this.comStatusField;
            }
            set {
                this.comStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DissAmt {
            get {
                return this.dissAmtField;
            }
            set {
                this.dissAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DissForeignAmt {
            get {
                return this.dissForeignAmtField;
            }
            set {
                this.dissForeignAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DissForeignAmtInc {
            get {
                return this.dissForeignAmtIncField;
            }
            set {
                this.dissForeignAmtIncField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double VatForeignAmt {
            get {
                return this.vatForeignAmtField;
            }
            set {
                this.vatForeignAmtField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Fund Account Number Description")]
        public string FundAccountNbrDescription {
            get {
                return this.fundAccountNbrDescriptionField;
            }
            set {
                this.fundAccountNbrDescriptionField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double DissAmtInc {
            get {
                return this.dissAmtIncField;
            }
            set {
                this.dissAmtIncField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    }
}
