using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// A request to create a credit memo. Newtonsoft.Json throws on serializing or reading if
    /// vendor_id, date, amount, post_date or distributions is missing. VendorId, Date, Amount and
    /// PostDate are value types and are never null, so a value left unset is still sent as 0, 0.0
    /// or DateTimeOffset.MinValue rather than being rejected. Distributions starts as an empty
    /// list, so an empty array is sent unless entries are added; set it to null and serialization
    /// fails. CreditMemoNumber may be left null, and it is then dropped from the JSON. If it is
    /// set, the StringLength rule needs at least one character, so an empty string fails
    /// DataAnnotations validation. The other lists and PostStatus are also dropped when null. A
    /// credit memo number, invoice applications, custom fields and 1099 box numbers are optional
    /// here, unlike in EditCreditMemo, which replaces the whole record on update.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateCreditMemo
    {
        /// <summary>
        /// Gets or sets the vendor identifier.
        /// </summary>
        /// <value>
        /// The vendor identifier.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("vendor_id", Required = global::Newtonsoft.Json.Required.Always)]
        
        public int VendorId { get; set; }
    
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public global::System.DateTimeOffset Date { get; set; }
    
        /// <summary>
        /// Gets or sets the amount to include in the new credit memo.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("amount", Required = global::Newtonsoft.Json.Required.Always)]
        
        public double Amount { get; set; }
    
        /// <summary>
        /// Gets or sets the credit memo number.
        /// </summary>
        /// <value>
        /// The credit memo number.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("credit_memo_number", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(2147483647, MinimumLength=1)]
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
        public CreateCreditMemoPostStatus? PostStatus { get; set; }
    
        /// <summary>
        /// Gets or sets the post date.
        /// </summary>
        /// <value>
        /// The post date.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("post_date", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public global::System.DateTimeOffset PostDate { get; set; }
    
        /// <summary>
        /// Gets or sets the set of invoice applications.
        /// </summary>
        /// <value>
        /// The invoice applications.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("invoice_applications", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<CreateCreditMemoInvoiceApplication> InvoiceApplications { get; set; }
    
        /// <summary>
        /// Gets or sets the set of custom fields.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("custom_fields", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<CreateCustomField> CustomFields { get; set; }
    
        /// <summary>
        /// Gets or sets the set of form1099 box numbers.
        /// </summary>
        /// <value>
        /// The form1099 box numbers.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("form_1099_box_numbers", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        
        public global::System.Collections.Generic.List<InvoiceBoxNumber> Form1099BoxNumbers { get; set; }
    
        /// <summary>
        /// Gets or sets the distributions.
        /// </summary>
        /// <value>
        /// The distributions.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("distributions", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required]
        public global::System.Collections.Generic.List<CreateDistribution> Distributions { get; set; } = new global::System.Collections.Generic.List<CreateDistribution>();
    }
}
