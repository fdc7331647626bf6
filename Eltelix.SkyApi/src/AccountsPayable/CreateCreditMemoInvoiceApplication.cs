using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents a request to create an invoice application for a credit memo.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CreateCreditMemoInvoiceApplication
    {
        /// <summary>
        /// Gets or sets the credit memo amount to apply.
        /// </summary>
        /// <value>
        /// The credit memo amount to apply.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("credit_memo_amount_to_apply", Required = global::Newtonsoft.Json.Required.Always)]
        
        public double CreditMemoAmountToApply { get; set; }
    
        /// <summary>
        /// Gets or sets the invoice identifier.
        /// </summary>
        /// <value>
        /// The invoice identifier.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("invoice_id", Required = global::Newtonsoft.Json.Required.Always)]
        
        public int InvoiceId { get; set; }
    
        /// <summary>
        /// Gets or sets the post date.
        /// </summary>
        /// <value>
        /// The post date.
        /// </value>
        [global::Newtonsoft.Json.JsonProperty("post_date", Required = global::Newtonsoft.Json.Required.Always)]
        
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public global::System.DateTimeOffset PostDate { get; set; }
    }
}
