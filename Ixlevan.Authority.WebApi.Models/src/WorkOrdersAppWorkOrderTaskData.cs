namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class WorkOrdersAppWorkOrderTaskData
    {
        [Newtonsoft.Json.JsonProperty("taskCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TaskCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("role", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Role { get; set; }
    
        [Newtonsoft.Json.JsonProperty("officer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Officer { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("internalExternalFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InternalExternalFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("costType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CostType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("incomeExpenditureTaskType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IncomeExpenditureTaskType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nfiType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NfiType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nfiQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NfiQuantity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("scheduledStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ScheduledStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("scheduledCompletionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ScheduledCompletionDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("actualStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ActualStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("actualCompletionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ActualCompletionDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workorderStatusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkorderStatusCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workorderStatusDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkorderStatusDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("notifyOfficer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NotifyOfficer { get; set; }
    
        [Newtonsoft.Json.JsonProperty("notifyPrevOfficer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NotifyPrevOfficer { get; set; }
    
        [Newtonsoft.Json.JsonProperty("notifyWorkOrderOfficer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NotifyWorkOrderOfficer { get; set; }
    
        [Newtonsoft.Json.JsonProperty("checklists", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<WorkOrdersAppChecklistData> Checklists { get; set; }
    
        [Newtonsoft.Json.JsonProperty("assetId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AssetId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("assetDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssetDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workflows", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public WorkOrdersAppWorkflowData Workflows { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static WorkOrdersAppWorkOrderTaskData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrdersAppWorkOrderTaskData>(data);
        }
    }
}
