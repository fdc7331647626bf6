namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class WorkOrdersAppChecklistItemData
    {
        [Newtonsoft.Json.JsonProperty("itemNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ItemNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dataValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("scoreValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ScoreValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("comments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Comments { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static WorkOrdersAppChecklistItemData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrdersAppChecklistItemData>(data);
        }
    }
}
