using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;


namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class GstEntityData 
    {
        [JsonProperty("gstNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? GstNumber { get; set; }
    
        [JsonProperty("sequenceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [JsonProperty("nameId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NameId { get; set; }
    
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
    
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
    
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static GstEntityData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<GstEntityData>(data);
        }

    }
}
