namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class CreditorData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nameAddressId1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nameAddressId2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nameAddressId3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nameAddressId4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameAddressId4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("careOfNameAddressId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CareOfNameAddressId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("addressingFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AddressingFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("postalAddressFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddressFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("customerNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("leadTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LeadTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("eftFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EftFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("remittanceAdvicePeriod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RemittanceAdvicePeriod { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("bankBsbNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankBsbNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("bankAccountNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("bankAccountName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("taxFileNumberPart1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNumberPart1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("taxFileNumberPart2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNumberPart2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("taxFileNumberPart3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNumberPart3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("endOfYearDelete", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EndOfYearDelete { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("defaultCategory", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultCategory { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("defaultInvoicingCurrency", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultInvoicingCurrency { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("defaultPaymentsCurrency", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultPaymentsCurrency { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("allowInvoiceCurrencyOverride", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowInvoiceCurrencyOverride { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("allowPaymentsCurrencyOverride", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowPaymentsCurrencyOverride { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("purchasingAllowed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchasingAllowed { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("purchasingMethod", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchasingMethod { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("minimumOrderValue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MinimumOrderValue { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("attachAsXml", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachAsXml { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("xmlType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string XmlType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("attachAsHtml", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachAsHtml { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("attachAsPdf", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttachAsPdf { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("grnRequired", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GrnRequired { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("supplierQuestionnaire", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupplierQuestionnaire { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("buyCentral", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BuyCentral { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("allowNonStandard", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowNonStandard { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("allowServiceItems", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowServiceItems { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("twoStageReceipting", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TwoStageReceipting { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("allowPaymentOrders", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowPaymentOrders { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("allowValueOnlyServiceItems", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowValueOnlyServiceItems { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("acceptPurchaseCards", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AcceptPurchaseCards { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("merchantDetails", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MerchantDetails { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("mustMatchToOrder", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MustMatchToOrder { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("suspendPurchasing", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SuspendPurchasing { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("internalSupplier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InternalSupplier { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("revenueLedgerCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RevenueLedgerCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("homeDepartment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomeDepartment { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("homeSection", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomeSection { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("creationDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDateTime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static CreditorData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CreditorData>(data);
        }
    }
}
