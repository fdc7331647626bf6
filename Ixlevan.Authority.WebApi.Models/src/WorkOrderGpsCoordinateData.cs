using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Ixlevan.Authority.WebApi.Models
{    
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class WorkOrderGpsCoordinateData 
    {

        [JsonProperty("sequenceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        
        [JsonProperty("latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Latitude { get; set; }
        
        [JsonProperty("longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Longitude { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static WorkOrderGpsCoordinateData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrderGpsCoordinateData>(data);
        }
    }
}
