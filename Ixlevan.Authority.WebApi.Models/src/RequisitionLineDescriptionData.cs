using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class RequisitionLineDescriptionData 
    {
        [JsonProperty("requisitionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RequisitionId { get; set; }
        [JsonProperty("requisitionType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequisitionType { get; set; }
        [JsonProperty("requisitionLine", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RequisitionLine { get; set; }
        [JsonProperty("requisitionLineDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequisitionLineDescription { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static RequisitionLineDescriptionData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<RequisitionLineDescriptionData>(data);
        }
    
    }
}
