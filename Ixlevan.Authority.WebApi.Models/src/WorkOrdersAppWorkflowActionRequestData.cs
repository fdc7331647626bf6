namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class WorkOrdersAppWorkflowActionRequestData
    {
        [Newtonsoft.Json.JsonProperty("dueDateStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueDateStart { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dueDateEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueDateEnd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("openDateStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? OpenDateStart { get; set; }
    
        [Newtonsoft.Json.JsonProperty("openDateEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? OpenDateEnd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("existingIDs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<int> ExistingIDs { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDate { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static WorkOrdersAppWorkflowActionRequestData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrdersAppWorkflowActionRequestData>(data);
        }
    }
}
