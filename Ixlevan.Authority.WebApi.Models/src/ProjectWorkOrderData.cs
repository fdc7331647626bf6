
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ProjectWorkOrderData 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workOrderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WorkOrderId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }
    
        [Newtonsoft.Json.JsonProperty("scheduledStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ScheduledStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("scheduledCompletionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ScheduledCompletionDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("actioningOfficerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ActioningOfficerId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    
        [Newtonsoft.Json.JsonProperty("actuals", Required = Newtonsoft.Json.Required.Always)]
        public double? Actuals { get; set; }
    
        [Newtonsoft.Json.JsonProperty("commitments", Required = Newtonsoft.Json.Required.Always)]
        public double? Commitments { get; set; }
    
        [Newtonsoft.Json.JsonProperty("budget", Required = Newtonsoft.Json.Required.Always)]
        public double? Budget { get; set; }
    
        [Newtonsoft.Json.JsonProperty("remaining", Required = Newtonsoft.Json.Required.Always)]
        public double? Remaining { get; set; }
    
        [Newtonsoft.Json.JsonProperty("percentageSpent", Required = Newtonsoft.Json.Required.Always)]
        public double? PercentageSpent { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ProjectWorkOrderData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectWorkOrderData>(data);
        }
    }
}
