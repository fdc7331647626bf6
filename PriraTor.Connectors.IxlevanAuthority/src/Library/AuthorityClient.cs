using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;


using System.Web;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using Ixlevan.Authority.Purchases.AuthorityApi.Models;


namespace PriraTor.Connectors.IxlevanAuthority.Library
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.49.0 (Newtonsoft.Json v9.0.0.0)")]
    internal class HeldInvoiceBatchDataOrderTotalsPost 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("paymentSite", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentSite { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceReference", Required =  Newtonsoft.Json.Required.Always )]
        public string InvoiceReference { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceDate", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InvoiceDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceValue", Required =  Newtonsoft.Json.Required.Always )]
        public double InvoiceValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gstValue", Required =  Newtonsoft.Json.Required.Always )]
        public double GstValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceDescription", Required =  Newtonsoft.Json.Required.Always )]
        public string InvoiceDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("heldStatusCode", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HeldStatusCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("purchaseOrderId", Required =  Newtonsoft.Json.Required.Always )]
        public int PurchaseOrderId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static HeldInvoiceBatchDataOrderTotalsPost FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<HeldInvoiceBatchDataOrderTotalsPost>(data);
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.49.0 (Newtonsoft.Json v9.0.0.0)")]
    internal class HeldInvoiceBatchDataOrderLinesPost 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("paymentSite", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymentSite { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceReference", Required =  Newtonsoft.Json.Required.Always )]
        public string InvoiceReference { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceDate", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InvoiceDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceValue", Required =  Newtonsoft.Json.Required.Always )]
        public double InvoiceValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gstValue", Required =  Newtonsoft.Json.Required.Always )]
        public double GstValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceDescription", Required =  Newtonsoft.Json.Required.Always )]
        public string InvoiceDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("heldStatusCode", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HeldStatusCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("invoiceLines", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<HeldInvoiceBatchDetailDataOrderLinesPost> InvoiceLines { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static HeldInvoiceBatchDataOrderLinesPost FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<HeldInvoiceBatchDataOrderLinesPost>(data);
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.49.0 (Newtonsoft.Json v9.0.0.0)")]
    internal class HeldInvoiceBatchDetailDataOrderLinesPost 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("lineId", Required =  Newtonsoft.Json.Required.Always )]
        public int LineId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("purchaseOrderId", Required =  Newtonsoft.Json.Required.Always )]
        public int PurchaseOrderId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("purchaseOrderLineId", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderLineId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("goodsReceiptId", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GoodsReceiptId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gstCode", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GstCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("gstValue", Required =  Newtonsoft.Json.Required.Always )]
        public double GstValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("quantity", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Quantity { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required =  Newtonsoft.Json.Required.Always )]
        public double Value { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("price", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static HeldInvoiceBatchDetailDataOrderLinesPost FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<HeldInvoiceBatchDetailDataOrderLinesPost>(data);
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.49.0 (Newtonsoft.Json v9.0.0.0)")]
    internal class ODataRequestBaseOfAvailablePurchaseOrderTotalsData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderBy { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfAvailablePurchaseOrderTotalsData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfAvailablePurchaseOrderTotalsData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.49.0 (Newtonsoft.Json v9.0.0.0)")]
    internal class ApiResponseListOfAvailablePurchaseOrderTotalsData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AvailablePurchaseOrderTotalsData> Result { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]

        public ApiResponseListOfAvailablePurchaseOrderTotalsDataStatus? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfAvailablePurchaseOrderTotalsData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfAvailablePurchaseOrderTotalsData>(data);
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "9.10.49.0 (Newtonsoft.Json v9.0.0.0)")]
    internal class AvailablePurchaseOrderTotalsData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("orderId", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrderId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("creditorId", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("categoryCode", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderTotalGstInclusive", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OrderTotalGstInclusive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("orderGst", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OrderGst { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("outstandingValueGstExclusive", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OutstandingValueGstExclusive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("outstandingGst", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OutstandingGst { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("outstandingValueGstInclusive", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OutstandingValueGstInclusive { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required =  Newtonsoft.Json.Required.Default , NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AvailablePurchaseOrderTotalsData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AvailablePurchaseOrderTotalsData>(data);
        }
    }

   


    internal class AuthorityUtil
    {
  

        public static async Task<ApiResponse<TokenResponse>> LoginAsync(string api_base_url, LoginRequest login_request, CancellationToken cancellation_token = default)
        {
       
            var settings = new JsonSerializerSettings();
            var http_client = new HttpClient();
            http_client.BaseAddress = new Uri(api_base_url);
        
            try
            {
                using (var request = new HttpRequestMessage())
                {
                    var json = Newtonsoft.Json.JsonConvert.SerializeObject(login_request, settings);
                    var content = new StringContent(json);
                    content.Headers.ContentType.MediaType = "application/json";
    
           

                    request.RequestUri = new Uri("api/v2/authority/login", System.UriKind.Relative);
                    request.Method = new System.Net.Http.HttpMethod("POST");
                    request.Content = content;
                    request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var response = await http_client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellation_token).ConfigureAwait(false);                    try
                    {
                        var headers = Enumerable.ToDictionary(response.Headers, h_ => h_.Key, h_ => h_.Value);
                        foreach (var item_ in response.Content.Headers)
                        headers[item_.Key] = item_.Value;

 
                        var status_ = ((int)response.StatusCode).ToString();
                        if (status_ == "200")
                        {
                            var responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            try
                            {
                                return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<TokenResponse>>(responseData, settings);
                            }
                            catch (System.Exception exception)
                            {
                                throw new SwaggerException("Could not deserialize the response body.", (int)response.StatusCode, responseData, headers, exception);
                            }
                        }
                        else
                        {
                            var responseData = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new SwaggerException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, responseData, headers, null);
                        }
                    
                        
                    }
                    finally
                    {
                       
                        if (response != null)
                            response.Dispose();
                    }
                }
            }
            finally
            {
             
                if (http_client != null)
                    http_client.Dispose();
            }
        }
        

    
    }


    internal class ApiResponse<T> 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public T Result { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseStatus? Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponse<T> FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponse<T>>(data);
        }
    }


    internal class TokenResponse 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("accessToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccessToken { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("refreshToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefreshToken { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("tokenType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TokenType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("expiresIn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExpiresIn { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("expiryDateUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ExpiryDateUtc { get; set; }
    }
    

    internal class LoginRequest 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("userName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }
    }


    
}
