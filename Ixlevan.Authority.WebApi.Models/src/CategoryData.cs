
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class CategoryData 
    {
        /// <summary>
        /// Creditor Id
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }
        
        /// <summary>
        /// Category Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }
        
        /// <summary>
        /// Formatted Account
        /// </summary>
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
        
        /// <summary>
        /// Status Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("statusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StatusCode { get; set; }
        
        /// <summary>
        /// Credit Term Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("termsCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TermsCode { get; set; }
        
        /// <summary>
        /// Date Last Active
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dateLastActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateLastActive { get; set; }
        
        /// <summary>
        /// Ledger Account
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ledgerAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LedgerAccount { get; set; }
        
        /// <summary>
        /// Standard Transaction Description Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("standardTransactionDescriptionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StandardTransactionDescriptionCode { get; set; }
        
        /// <summary>
        /// Current Year
        /// </summary>
        [Newtonsoft.Json.JsonProperty("currentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentYear { get; set; }
        
        /// <summary>
        /// Current Period
        /// </summary>
        [Newtonsoft.Json.JsonProperty("currentPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentPeriod { get; set; }
        
        /// <summary>
        /// Balance Current
        /// </summary>
        [Newtonsoft.Json.JsonProperty("balanceCurrent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalanceCurrent { get; set; }
        
        /// <summary>
        /// Balance Period 1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("balancePeriod1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod1 { get; set; }
        
        /// <summary>
        /// Balance Period 2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("balancePeriod2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod2 { get; set; }
        
        /// <summary>
        /// Balance Period 3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("balancePeriod3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod3 { get; set; }
        
        /// <summary>
        /// Balance Period 4
        /// </summary>
        [Newtonsoft.Json.JsonProperty("balancePeriod4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BalancePeriod4 { get; set; }
        
        /// <summary>
        /// Period To Date Invoicing
        /// </summary>
        [Newtonsoft.Json.JsonProperty("periodToDateInvoicing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PeriodToDateInvoicing { get; set; }
        
        /// <summary>
        /// Year To Date Invoicing
        /// </summary>
        [Newtonsoft.Json.JsonProperty("yearToDateInvoicing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? YearToDateInvoicing { get; set; }
        
        /// <summary>
        /// Withheld Value
        /// </summary>
        [Newtonsoft.Json.JsonProperty("withheldValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? WithheldValue { get; set; }
        
        /// <summary>
        /// Last Voucher Number
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastVoucherNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LastVoucherNumber { get; set; }
        
        /// <summary>
        /// Voucher Value
        /// </summary>
        [Newtonsoft.Json.JsonProperty("voucherValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? VoucherValue { get; set; }
        
        /// <summary>
        /// Voucher Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("voucherDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? VoucherDate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Flag
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrescribedPaymentsFlag { get; set; }
        
        /// <summary>
        /// Prescribed Payments Exemption Certificate
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptionCertificate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrescribedPaymentsExemptionCertificate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Exempt From Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptFromDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PrescribedPaymentsExemptFromDate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Exempt To Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsExemptToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PrescribedPaymentsExemptToDate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Percent
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsPercent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsPercent { get; set; }
        
        /// <summary>
        /// Prescribed Payments Period To Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsPeriodToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsPeriodToDate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Year To Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsYearToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsYearToDate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Invoices Period To Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsInvoicesPeriodToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsInvoicesPeriodToDate { get; set; }
        
        /// <summary>
        /// Prescribed Payments Invoices Year To Date
        /// </summary>
        [Newtonsoft.Json.JsonProperty("prescribedPaymentsInvoicesYearToDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? PrescribedPaymentsInvoicesYearToDate { get; set; }
        
        /// <summary>
        /// Postal Address
        /// </summary>
        [Newtonsoft.Json.JsonProperty("postalAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddress { get; set; }
        
        /// <summary>
        /// Analysis Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("analysisCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AnalysisCode { get; set; }
        
        /// <summary>
        /// Self Billing Flag
        /// </summary>
        [Newtonsoft.Json.JsonProperty("selfBillFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SelfBillFlag { get; set; }
        
        /// <summary>
        /// Default GST Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("defaultGstCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultGstCode { get; set; }
        
        /// <summary>
        /// Creation Date Time
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creationDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDateTime { get; set; }
        
        /// <summary>
        /// Modified Datetime
        /// </summary>
        [Newtonsoft.Json.JsonProperty("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        /// <summary>
        /// Modified Operator
        /// </summary>
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static CategoryData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CategoryData>(data);
        }
    
    }

}
