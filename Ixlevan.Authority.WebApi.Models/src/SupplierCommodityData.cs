using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class SupplierCommodityData 
    {
        [JsonProperty("commodityCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CommodityCode { get; set; }
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        [JsonProperty("supplierId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SupplierId { get; set; }
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreatedDateTime { get; set; }
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ModifiedDateTime { get; set; }
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static SupplierCommodityData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<SupplierCommodityData>(data);
        }
    
    }
}
