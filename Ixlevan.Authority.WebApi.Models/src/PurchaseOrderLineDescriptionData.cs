using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PurchaseOrderLineDescriptionData 
    {
        [JsonProperty("purchaseOrderId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PurchaseOrderId { get; set; }
        [JsonProperty("orderLineNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OrderLineNumber { get; set; }
        [JsonProperty("orderLineDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrderLineDescription { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static PurchaseOrderLineDescriptionData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<PurchaseOrderLineDescriptionData>(data);
        }
    
    }
}
