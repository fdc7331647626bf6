namespace Ixlevan.Authority.WebApi.Models
{

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>The API response.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfAccountsPayableModuleParametersData
    {
        [JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AccountsPayableModuleParametersData Result { get; set; }
        
        [JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseOfAccountsPayableModuleParametersDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        /// <summary>The timestamp of the response.</summary>
        [JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        /// <summary>The unique identifier of the request.</summary>
        [JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseOfAccountsPayableModuleParametersData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfAccountsPayableModuleParametersData>(data);
        }
    }
    
    
    /// <summary>Class is for accounts payable module parameters.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AccountsPayableModuleParametersData
    {
        [JsonProperty("invoiceAttachmentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InvoiceAttachmentType { get; set; }
        
        /// <summary>The default posting date.</summary>
        [JsonProperty("defaultPostingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefaultPostingDate { get; set; }
        
        /// <summary>The created date time.</summary>
        [JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        /// <summary>The modified date time.</summary>
        [JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("displayBankDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DisplayBankDetails { get; set; }
        
        [JsonProperty("heldInvoiceToPostedLinkType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? HeldInvoiceToPostedLinkType { get; set; }
        
        [JsonProperty("lineValueGstOverrideTolerance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? LineValueGstOverrideTolerance { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AccountsPayableModuleParametersData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AccountsPayableModuleParametersData>(data);
        }
    }
}
