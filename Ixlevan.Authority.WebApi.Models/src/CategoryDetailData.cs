
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class CategoryDetailData 
    {
        /// <summary>
        /// CategoryCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }
        
        /// <summary>
        /// CategoryName
        /// </summary>
        [Newtonsoft.Json.JsonProperty("categoryName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CategoryName { get; set; }
        
        /// <summary>
        /// CreditorsControlAccount
        /// </summary>
        [Newtonsoft.Json.JsonProperty("creditorsControlAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreditorsControlAccount { get; set; }
        
        /// <summary>
        /// UninvoicedControlAccount
        /// </summary>
        [Newtonsoft.Json.JsonProperty("uninvoicedControlAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UninvoicedControlAccount { get; set; }
        
        /// <summary>
        /// DiscountControlAccount
        /// </summary>
        [Newtonsoft.Json.JsonProperty("discountControlAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DiscountControlAccount { get; set; }
        
        /// <summary>
        /// WithheldtaxControlAccount
        /// </summary>
        [Newtonsoft.Json.JsonProperty("withheldtaxControlAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WithheldtaxControlAccount { get; set; }
        
        /// <summary>
        /// BankNumber
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bankNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BankNumber { get; set; }
        
        /// <summary>
        /// OnCostCategory
        /// </summary>
        [Newtonsoft.Json.JsonProperty("onCostCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OnCostCategory { get; set; }
        
        /// <summary>
        /// Period1Label
        /// </summary>
        [Newtonsoft.Json.JsonProperty("period1Label", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Period1Label { get; set; }
        
        /// <summary>
        /// Period2Label
        /// </summary>
        [Newtonsoft.Json.JsonProperty("period2Label", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Period2Label { get; set; }
        
        /// <summary>
        /// Period3Label
        /// </summary>
        [Newtonsoft.Json.JsonProperty("period3Label", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Period3Label { get; set; }
        
        /// <summary>
        /// Period4Label
        /// </summary>
        [Newtonsoft.Json.JsonProperty("period4Label", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Period4Label { get; set; }
        
        /// <summary>
        /// RemittanceDescriptionWithheld
        /// </summary>
        [Newtonsoft.Json.JsonProperty("remittanceDescriptionWithheld", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RemittanceDescriptionWithheld { get; set; }
        
        /// <summary>
        /// RemittanceDescriptionTaxDeducted
        /// </summary>
        [Newtonsoft.Json.JsonProperty("remittanceDescriptionTaxDeducted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RemittanceDescriptionTaxDeducted { get; set; }
        
        /// <summary>
        /// RemittanceDescriptionTaxPayment
        /// </summary>
        [Newtonsoft.Json.JsonProperty("remittanceDescriptionTaxPayment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RemittanceDescriptionTaxPayment { get; set; }
        
        /// <summary>
        /// RemittanceDescriptionDiscount
        /// </summary>
        [Newtonsoft.Json.JsonProperty("remittanceDescriptionDiscount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RemittanceDescriptionDiscount { get; set; }
        
        /// <summary>
        /// PaymentDueDays
        /// </summary>
        [Newtonsoft.Json.JsonProperty("paymentDueDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentDueDays { get; set; }
        
        /// <summary>
        /// CurrentYear
        /// </summary>
        [Newtonsoft.Json.JsonProperty("currentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentYear { get; set; }
        
        /// <summary>
        /// CurrentPeriod
        /// </summary>
        [Newtonsoft.Json.JsonProperty("currentPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentPeriod { get; set; }
        
        /// <summary>
        /// PeriodType
        /// </summary>
        [Newtonsoft.Json.JsonProperty("periodType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PeriodType { get; set; }
        
        /// <summary>
        /// DefaultGSTCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("defaultGSTCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultGSTCode { get; set; }
        
        /// <summary>
        /// CreatedDate
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createdDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
        
        /// <summary>
        /// ModifiedDate
        /// </summary>
        [Newtonsoft.Json.JsonProperty("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        /// <summary>
        /// ModifiedOperatorId
        /// </summary>
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static CategoryDetailData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CategoryDetailData>(data);
        }
    
    }

}
