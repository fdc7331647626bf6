using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Ixlevan.Authority.WebApi.Models
{    
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class PostWorkOrderTaskData 
    {

        [JsonProperty("actualStartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ActualStartDate { get; set; }
        
        [JsonProperty("actualCompletionDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ActualCompletionDate { get; set; }
        
        [JsonProperty("scheduledStartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ScheduledStartDate { get; set; }
        
        [JsonProperty("scheduledCompletionDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ScheduledCompletionDate { get; set; }
        
        [JsonProperty("dueDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DueDate { get; set; }
        
        [JsonProperty("financialEndDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? FinancialEndDate { get; set; }
        
        [JsonProperty("workOrderStatusCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WorkOrderStatusCode { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PostWorkOrderTaskData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PostWorkOrderTaskData>(data);
        }
    }
}
