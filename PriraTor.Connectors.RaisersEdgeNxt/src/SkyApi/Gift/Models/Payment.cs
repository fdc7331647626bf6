namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Gift.Models
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Only the payment method is mapped; any other payment fields in the response are ignored on
    /// deserialisation.
    /// </summary>
    public class Payment
    {
    
        /// <summary>
        /// Type: str; Default: Cash; Values: Cash, PersonalCheck, CreditCard, StandingOrder, DirectDebit, Voucher, Other. The method of payment.
        /// </summary>
        [JsonProperty(PropertyName = "payment_method")]
        public string PaymentMethod { get; set; }
    
    }
}
