namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PayrollPositionData 
    {
        [Newtonsoft.Json.JsonProperty("positionGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionGroup { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionInstance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PositionInstance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionClassification", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionClassification { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameId { get; set; }

        [Newtonsoft.Json.JsonProperty("positionDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionDescription { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PayrollPositionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PayrollPositionData>(data);
        }
    }
}
