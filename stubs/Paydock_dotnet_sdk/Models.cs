// Stand-in for the request/response models of the Paydock .NET SDK (namespace Paydock_dotnet_sdk.Models):
// only the members the Paydock connector (078) reads or sets.
namespace Paydock_dotnet_sdk.Models
{
    public class Response
    {
        public int status { get; set; }
        public string error { get; set; }
        public bool IsSuccess => status >= 200 && status < 300;
    }

    public class GatewayData
    {
        public string _id { get; set; }
        public string name { get; set; }
    }

    public class GatewayItemsResource
    {
        public GatewayData[] data { get; set; }
    }

    public class GatewayItemsResponse : Response
    {
        public GatewayItemsResource resource { get; set; }
    }

    public class PaymentSource
    {
        public string _id { get; set; }
        public string gateway_id { get; set; }
        public string vault_token { get; set; }
        public string card_name { get; set; }
        public string card_number { get; set; }
        public string card_number_last4 { get; set; }
        public string card_ccv { get; set; }
        public string expire_month { get; set; }
        public string expire_year { get; set; }
    }

    public class VaultRequest
    {
        public string card_name { get; set; }
        public string card_number { get; set; }
        public string expire_month { get; set; }
        public string expire_year { get; set; }
    }

    public class VaultResource
    {
        public PaymentSource data { get; set; }
    }

    public class VaultResponse : Response
    {
        public VaultResource resource { get; set; }
    }

    public class CustomerRequest
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string reference { get; set; }
        public PaymentSource payment_source { get; set; }
    }

    public class CustomerData
    {
        public string _id { get; set; }
        public PaymentSource[] payment_sources { get; set; }
    }

    public class CustomerResource
    {
        public CustomerData data { get; set; }
    }

    public class CustomerResponse : Response
    {
        public CustomerResource resource { get; set; }
    }

    public class Customer
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string email { get; set; }
        public PaymentSource payment_source { get; set; }
    }

    public class ChargeRequest
    {
        public decimal amount { get; set; }
        public string currency { get; set; }
        public Customer customer { get; set; }
    }

    public class ChargeResponse : Response
    {
    }

    public class ErrorResponse
    {
        public string ErrorMessage { get; set; }
    }
}
