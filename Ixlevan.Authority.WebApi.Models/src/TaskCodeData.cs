using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Ixlevan.Authority.WebApi.Models
{    
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class TaskCodeData 
    {

        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("workflowType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WorkflowType { get; set; }
        
        [JsonProperty("checklistType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ChecklistType { get; set; }
        
        public string IncomeExpenditureCode { get; set; }
        
        [JsonProperty("costType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CostType { get; set; }
        
        [JsonProperty("createdDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
        
        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        [JsonProperty("modifiedOprId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
        
        public string IncomeExpenditureDescription { get; set; }
        
        public string CostTypeDescription { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static TaskCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TaskCodeData>(data);
        }
    }
}
