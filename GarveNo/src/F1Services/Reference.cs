namespace GarveNo.F1Services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.F1.Public/Services")]
    public class DocumentBankLine_Item {
        
        private int lineSeqNbrField;
        
        private string recTypeField;
        
        private double recBaseAmountField;
        
        private double recFrgnAmountField;
        
        private string chequeNbrField;
        
        private string drawerNameField;
        
        private string drawerBankField;
        
        private string drawerBranchField;
        
        private string voucherNbrField;
        
        private string cardNbrField;
        
        private int expiryMonthYearField;
        
        private string otherReasonField;
        
        private string cardHolderNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineSeqNbr {
            get {
                return this.lineSeqNbrField;
            }
            set {
                this.lineSeqNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecType {
            get {
                return this.recTypeField;
            }
            set {
                this.recTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RecBaseAmount {
            get {
                return this.recBaseAmountField;
            }
            set {
                this.recBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RecFrgnAmount {
            get {
                return this.recFrgnAmountField;
            }
            set {
                this.recFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChequeNbr {
            get {
                return this.chequeNbrField;
            }
            set {
                this.chequeNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerName {
            get {
                return this.drawerNameField;
            }
            set {
                this.drawerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerBank {
            get {
                return this.drawerBankField;
            }
            set {
                this.drawerBankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerBranch {
            get {
                return this.drawerBranchField;
            }
            set {
                this.drawerBranchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VoucherNbr {
            get {
                return this.voucherNbrField;
            }
            set {
                this.voucherNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardNbr {
            get {
                return this.cardNbrField;
            }
            set {
                this.cardNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ExpiryMonthYear {
            get {
                return this.expiryMonthYearField;
            }
            set {
                this.expiryMonthYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherReason {
            get {
                return this.otherReasonField;
            }
            set {
                this.otherReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.F1.Public/Services")]
    public class DocumentPrintLine_Item {
        
        private int lineSeqNbrField;
        
        private string descriptionField;
        
        private double unitsField;
        
        private string unitsNameField;
        
        private string rateTypeField;
        
        private string rateCodeField;
        
        private double rateAmountField;
        
        private double baseAmountField;
        
        private double frgnAmountField;
        
        private string documentDateField;
        
        private string documentRefField;
        
        private string vatTypeField;
        
        private string vatRateCodeField;
        
        private double vatRateAmountField;
        
        private double vatBaseAmountField;
        
        private double vatFrgnAmountField;
        
        private double vatIncBaseAmountField;
        
        private double vatIncFrgnAmountField;
        
        private double vatExcBaseAmountField;
        
        private double vatExcFrgnAmountField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineSeqNbr {
            get {
                return this.lineSeqNbrField;
            }
            set {
                this.lineSeqNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitsName {
            get {
                return this.unitsNameField;
            }
            set {
                this.unitsNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RateAmount {
            get {
                return this.rateAmountField;
            }
            set {
                this.rateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FrgnAmount {
            get {
                return this.frgnAmountField;
            }
            set {
                this.frgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentDate {
            get {
                return this.documentDateField;
            }
            set {
                this.documentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentRef {
            get {
                return this.documentRefField;
            }
            set {
                this.documentRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatType {
            get {
                return this.vatTypeField;
            }
            set {
                this.vatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatRateCode {
            get {
                return this.vatRateCodeField;
            }
            set {
                this.vatRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatRateAmount {
            get {
                return this.vatRateAmountField;
            }
            set {
                this.vatRateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatBaseAmount {
            get {
                return this.vatBaseAmountField;
            }
            set {
                this.vatBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatFrgnAmount {
            get {
                return this.vatFrgnAmountField;
            }
            set {
                this.vatFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatIncBaseAmount {
            get {
                return this.vatIncBaseAmountField;
            }
            set {
                this.vatIncBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatIncFrgnAmount {
            get {
                return this.vatIncFrgnAmountField;
            }
            set {
                this.vatIncFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatExcBaseAmount {
            get {
                return this.vatExcBaseAmountField;
            }
            set {
                this.vatExcBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatExcFrgnAmount {
            get {
                return this.vatExcFrgnAmountField;
            }
            set {
                this.vatExcFrgnAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.F1.Public/Services")]
    public class DocumentLine_Item {
        
        private int lineSeqNbrField;
        
        private string ledgerCodeField;
        
        private string accountNbrField;
        
        private double units1Field;
        
        private double units2Field;
        
        private string rateTypeField;
        
        private string rateCodeField;
        
        private double rateAmountField;
        
        private double baseAmountField;
        
        private double frgnAmountField;
        
        private double amount2Field;
        
        private string narration1Field;
        
        private string narration2Field;
        
        private string narration3Field;
        
        private double mdseBaseAmountField;
        
        private double mdseFrgnAmountField;
        
        private string dueDateField;
        
        private double discountBaseAmountField;
        
        private double discountFrgnAmountField;
        
        private double discountAmount2Field;
        
        private string discountDateField;
        
        private double returnBaseAmountField;
        
        private double returnFrgnAmountField;
        
        private string returnReasonField;
        
        private string returnDateField;
        
        private string prespStatField;
        
        private string drawerNameField;
        
        private string drawerBankField;
        
        private string drawerBranchField;
        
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
        
        private string vatTypeField;
        
        private string vatRateCodeField;
        
        private double vatRateAmountField;
        
        private double vatBaseAmountField;
        
        private double vatFrgnAmountField;
        
        private double vatExcBaseAmountField;
        
        private double vatExcFrgnAmountField;
        
        private string recTypeField;
        
        private string drawerChequeNbrField;
        
        private double baseAmountInCoinsField;
        
        private double frgnAmountInCoinsField;
        
        private bool seqChequeField;
        
        private string collCommentField;
        
        private string extHoldAreaField;
        
        private string extHoldItemField;
        
        private bool assetIndField;
        
        private string assetRegNameField;
        
        private string assetNbrField;
        
        private string assetDescrField;
        
        private int assetBookNbrField;
        
        private string templateAssetNbrField;
        
        private string itemTypeField;
        
        private string itemCodeField;
        
        private double itemRateAmountField;
        
        private double units3Field;
        
        private double units4Field;
        
        private double amount3Field;
        
        private double amount4Field;
        
        private double returnAmount2Field;
        
        private string resourceGroupCodeField;
        
        private string resourceCodeField;
        
        private string resourceUnitOfMeasureField;
        
        private double resourceUnitRateField;
        
        private string lineEntityTypeField;
        
        private string lineEntityKey1Field;
        
        private string lineEntityKey2Field;
        
        private string lineEntityKey3Field;
        
        private string lineEntityKey4Field;
        
        private string lineEntityKey5Field;
        
        private string lineEntityKey6Field;
        
        private string lineEntityKey7Field;
        
        private string lineEntityKey8Field;
        
        private string lineEntityKey9Field;
        
        private string lineEntityKey10Field;
        
        private double lineMeter1ReadUnitsField;
        
        private string lineMeter1ReadDateIField;
        
        private double lineMeter2ReadUnitsField;
        
        private string lineMeter2ReadDateIField;
        
        private double lineMeter3ReadUnitsField;
        
        private string lineMeter3ReadDateIField;
        
        private double lineMeter4ReadUnitsField;
        
        private string lineMeter4ReadDateIField;
        
        private string lineContractorCodeField;
        
        private double lineExclusionsAmountField;
        
        private double lineExclusionsCurrencyAmountField;
        
        private double lineMaterialAmountField;
        
        private double lineMaterialCurrencyAmountField;
        
        private string lineContractNbriField;
        
        private string lineContractProfNameField;
        
        private int lineContractShdItemSeqnbrField;
        
        private int lineContractShdItemVNbrField;
        
        private int lineContractShdNumberField;
        
        private string lineContractPartyProfNameField;
        
        private string lineContractPartyNumberField;
        
        private int lineContractClaimNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineSeqNbr {
            get {
                return this.lineSeqNbrField;
            }
            set {
                this.lineSeqNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LedgerCode {
            get {
                return this.ledgerCodeField;
            }
            set {
                this.ledgerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNbr {
            get {
                return this.accountNbrField;
            }
            set {
                this.accountNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Units1 {
            get {
                return this.units1Field;
            }
            set {
                this.units1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Units2 {
            get {
                return this.units2Field;
            }
            set {
                this.units2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateCode {
            get {
                return this.rateCodeField;
            }
            set {
                this.rateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double RateAmount {
            get {
                return this.rateAmountField;
            }
            set {
                this.rateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FrgnAmount {
            get {
                return this.frgnAmountField;
            }
            set {
                this.frgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Amount2 {
            get {
                return this.amount2Field;
            }
            set {
                this.amount2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration1 {
            get {
                return this.narration1Field;
            }
            set {
                this.narration1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration2 {
            get {
                return this.narration2Field;
            }
            set {
                this.narration2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Narration3 {
            get {
                return this.narration3Field;
            }
            set {
                this.narration3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MdseBaseAmount {
            get {
                return this.mdseBaseAmountField;
            }
            set {
                this.mdseBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double MdseFrgnAmount {
            get {
                return this.mdseFrgnAmountField;
            }
            set {
                this.mdseFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DiscountBaseAmount {
            get {
                return this.discountBaseAmountField;
            }
            set {
                this.discountBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DiscountFrgnAmount {
            get {
                return this.discountFrgnAmountField;
            }
            set {
                this.discountFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DiscountAmount2 {
            get {
                return this.discountAmount2Field;
            }
            set {
                this.discountAmount2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountDate {
            get {
                return this.discountDateField;
            }
            set {
                this.discountDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReturnBaseAmount {
            get {
                return this.returnBaseAmountField;
            }
            set {
                this.returnBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReturnFrgnAmount {
            get {
                return this.returnFrgnAmountField;
            }
            set {
                this.returnFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReturnReason {
            get {
                return this.returnReasonField;
            }
            set {
                this.returnReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrespStat {
            get {
                return this.prespStatField;
            }
            set {
                this.prespStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerName {
            get {
                return this.drawerNameField;
            }
            set {
                this.drawerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerBank {
            get {
                return this.drawerBankField;
            }
            set {
                this.drawerBankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerBranch {
            get {
                return this.drawerBranchField;
            }
            set {
                this.drawerBranchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField1 {
            get {
                return this.userField1Field;
            }
            set {
                this.userField1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField2 {
            get {
                return this.userField2Field;
            }
            set {
                this.userField2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField3 {
            get {
                return this.userField3Field;
            }
            set {
                this.userField3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField4 {
            get {
                return this.userField4Field;
            }
            set {
                this.userField4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField5 {
            get {
                return this.userField5Field;
            }
            set {
                this.userField5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField6 {
            get {
                return this.userField6Field;
            }
            set {
                this.userField6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField7 {
            get {
                return this.userField7Field;
            }
            set {
                this.userField7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField8 {
            get {
                return this.userField8Field;
            }
            set {
                this.userField8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField9 {
            get {
                return this.userField9Field;
            }
            set {
                this.userField9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserField10 {
            get {
                return this.userField10Field;
            }
            set {
                this.userField10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatType {
            get {
                return this.vatTypeField;
            }
            set {
                this.vatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VatRateCode {
            get {
                return this.vatRateCodeField;
            }
            set {
                this.vatRateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatRateAmount {
            get {
                return this.vatRateAmountField;
            }
            set {
                this.vatRateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatBaseAmount {
            get {
                return this.vatBaseAmountField;
            }
            set {
                this.vatBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatFrgnAmount {
            get {
                return this.vatFrgnAmountField;
            }
            set {
                this.vatFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatExcBaseAmount {
            get {
                return this.vatExcBaseAmountField;
            }
            set {
                this.vatExcBaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double VatExcFrgnAmount {
            get {
                return this.vatExcFrgnAmountField;
            }
            set {
                this.vatExcFrgnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecType {
            get {
                return this.recTypeField;
            }
            set {
                this.recTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DrawerChequeNbr {
            get {
                return this.drawerChequeNbrField;
            }
            set {
                this.drawerChequeNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double BaseAmountInCoins {
            get {
                return this.baseAmountInCoinsField;
            }
            set {
                this.baseAmountInCoinsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double FrgnAmountInCoins {
            get {
                return this.frgnAmountInCoinsField;
            }
            set {
                this.frgnAmountInCoinsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SeqCheque {
            get {
                return this.seqChequeField;
            }
            set {
                this.seqChequeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CollComment {
            get {
                return this.collCommentField;
            }
            set {
                this.collCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtHoldArea {
            get {
                return this.extHoldAreaField;
            }
            set {
                this.extHoldAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtHoldItem {
            get {
                return this.extHoldItemField;
            }
            set {
                this.extHoldItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssetInd {
            get {
                return this.assetIndField;
            }
            set {
                this.assetIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetRegName {
            get {
                return this.assetRegNameField;
            }
            set {
                this.assetRegNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetNbr {
            get {
                return this.assetNbrField;
            }
            set {
                this.assetNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssetDescr {
            get {
                return this.assetDescrField;
            }
            set {
                this.assetDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AssetBookNbr {
            get {
                return this.assetBookNbrField;
            }
            set {
                this.assetBookNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplateAssetNbr {
            get {
                return this.templateAssetNbrField;
            }
            set {
                this.templateAssetNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ItemRateAmount {
            get {
                return this.itemRateAmountField;
            }
            set {
                this.itemRateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Units3 {
            get {
                return this.units3Field;
            }
            set {
                this.units3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Units4 {
            get {
                return this.units4Field;
            }
            set {
                this.units4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Amount3 {
            get {
                return this.amount3Field;
            }
            set {
                this.amount3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Amount4 {
            get {
                return this.amount4Field;
            }
            set {
                this.amount4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ReturnAmount2 {
            get {
                return this.returnAmount2Field;
            }
            set {
                this.returnAmount2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceGroupCode {
            get {
                return this.resourceGroupCodeField;
            }
            set {
                this.resourceGroupCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceCode {
            get {
                return this.resourceCodeField;
            }
            set {
                this.resourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResourceUnitOfMeasure {
            get {
                return this.resourceUnitOfMeasureField;
            }
            set {
                this.resourceUnitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ResourceUnitRate {
            get {
                return this.resourceUnitRateField;
            }
            set {
                this.resourceUnitRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityType {
            get {
                return this.lineEntityTypeField;
            }
            set {
                this.lineEntityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey1 {
            get {
                return this.lineEntityKey1Field;
            }
            set {
                this.lineEntityKey1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey2 {
            get {
                return this.lineEntityKey2Field;
            }
            set {
                this.lineEntityKey2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey3 {
            get {
                return this.lineEntityKey3Field;
            }
            set {
                this.lineEntityKey3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey4 {
            get {
                return this.lineEntityKey4Field;
            }
            set {
                this.lineEntityKey4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey5 {
            get {
                return this.lineEntityKey5Field;
            }
            set {
                this.lineEntityKey5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey6 {
            get {
                return this.lineEntityKey6Field;
            }
            set {
                this.lineEntityKey6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey7 {
            get {
                return this.lineEntityKey7Field;
            }
            set {
                this.lineEntityKey7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey8 {
            get {
                return this.lineEntityKey8Field;
            }
            set {
                this.lineEntityKey8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey9 {
            get {
                return this.lineEntityKey9Field;
            }
            set {
                this.lineEntityKey9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineEntityKey10 {
            get {
                return this.lineEntityKey10Field;
            }
            set {
                this.lineEntityKey10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineMeter1ReadUnits {
            get {
                return this.lineMeter1ReadUnitsField;
            }
            set {
                this.lineMeter1ReadUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineMeter1ReadDateI {
            get {
                return this.lineMeter1ReadDateIField;
            }
            set {
                this.lineMeter1ReadDateIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineMeter2ReadUnits {
            get {
                return this.lineMeter2ReadUnitsField;
            }
            set {
                this.lineMeter2ReadUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineMeter2ReadDateI {
            get {
                return this.lineMeter2ReadDateIField;
            }
            set {
                this.lineMeter2ReadDateIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineMeter3ReadUnits {
            get {
                return this.lineMeter3ReadUnitsField;
            }
            set {
                this.lineMeter3ReadUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineMeter3ReadDateI {
            get {
                return this.lineMeter3ReadDateIField;
            }
            set {
                this.lineMeter3ReadDateIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineMeter4ReadUnits {
            get {
                return this.lineMeter4ReadUnitsField;
            }
            set {
                this.lineMeter4ReadUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineMeter4ReadDateI {
            get {
                return this.lineMeter4ReadDateIField;
            }
            set {
                this.lineMeter4ReadDateIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineContractorCode {
            get {
                return this.lineContractorCodeField;
            }
            set {
                this.lineContractorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineExclusionsAmount {
            get {
                return this.lineExclusionsAmountField;
            }
            set {
                this.lineExclusionsAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineExclusionsCurrencyAmount {
            get {
                return this.lineExclusionsCurrencyAmountField;
            }
            set {
                this.lineExclusionsCurrencyAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineMaterialAmount {
            get {
                return this.lineMaterialAmountField;
            }
            set {
                this.lineMaterialAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double LineMaterialCurrencyAmount {
            get {
                return this.lineMaterialCurrencyAmountField;
            }
            set {
                this.lineMaterialCurrencyAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineContractNbri {
            get {
                return this.lineContractNbriField;
            }
            set {
                this.lineContractNbriField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineContractProfName {
            get {
                return this.lineContractProfNameField;
            }
            set {
                this.lineContractProfNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineContractShdItemSeqnbr {
            get {
                return this.lineContractShdItemSeqnbrField;
            }
            set {
                this.lineContractShdItemSeqnbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineContractShdItemVNbr {
            get {
                return this.lineContractShdItemVNbrField;
            }
            set {
                this.lineContractShdItemVNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineContractShdNumber {
            get {
                return this.lineContractShdNumberField;
            }
            set {
                this.lineContractShdNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineContractPartyProfName {
            get {
                return this.lineContractPartyProfNameField;
            }
            set {
                this.lineContractPartyProfNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineContractPartyNumber {
            get {
                return this.lineContractPartyNumberField;
            }
            set {
                this.lineContractPartyNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LineContractClaimNumber {
            get {
                return this.lineContractClaimNumberField;
            }
            set {
                this.lineContractClaimNumberField = value;
            }
        }
    }
}
