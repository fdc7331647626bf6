using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    using Distribution = Eltelix.SkyApi.GeneralLedger.Distribution;
    /// <summary>
    /// A set of values you can use to update an existing credit memo. You must provide the entire set of data on an update. This means providing any existing data that you want to save along with the new and updated values. Any data that you do not supply is removed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class EditCreditMemo
    {
        /// <summary>
        /// Gets or sets the vendor identifier.
        /// </summary>
        /// <value>
        /// The vendor identifier.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("vendor_id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public int? VendorId { get; set; }
    
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.DateTimeOffset? Date { get; set; }
    
        /// <summary>
        /// Gets or sets the amount to include in the update.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("amount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public double? Amount { get; set; }
    
        /// <summary>
        /// Gets or sets the credit memo number.
        /// </summary>
        /// <value>
        /// The credit memo number.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("credit_memo_number", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string CreditMemoNumber { get; set; }
    
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public string Description { get; set; }
    
        /// <summary>
        /// Gets or sets the post status.
        /// </summary>
        /// <value>
        /// The post status.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("post_status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public EditCreditMemoPostStatus? PostStatus { get; set; }
    
        /// <summary>
        /// Gets or sets the post date.
        /// </summary>
        /// <value>
        /// The post date.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("post_date", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.DateTimeOffset? PostDate { get; set; }
    
        /// <summary>
        /// Gets or sets the set of distributions.
        /// </summary>
        /// <value>
        /// The distributions.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("distributions", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<Distribution> Distributions { get; set; }
    
        /// <summary>
        /// Gets or sets the set of custom fields.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("custom_fields", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<CustomField> CustomFields { get; set; }
    
        /// <summary>
        /// Gets or sets the set of applied invoice details.
        /// </summary>
        /// <value>
        /// The applied invoices.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("applied_invoices", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<CreditMemoInvoiceApplicationDetail> AppliedInvoices { get; set; }
    
        /// <summary>
        /// Gets or sets the set of form1099 box numbers.
        /// </summary>
        /// <value>
        /// The form1099 box numbers.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("form_1099_box_numbers", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<InvoiceBoxNumber> Form1099BoxNumbers { get; set; }
    }
}
