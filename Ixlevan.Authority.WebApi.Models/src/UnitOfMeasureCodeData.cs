using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Ixlevan.Authority.WebApi.Models
{    
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class UnitOfMeasureCodeData 
    {

        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("shortDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ShortDescription { get; set; }
        
        public string PurchasingUseFlag { get; set; }
        
        [JsonProperty("createdDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
        
        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        [JsonProperty("modifiedOprId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static UnitOfMeasureCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UnitOfMeasureCodeData>(data);
        }
    }
}
