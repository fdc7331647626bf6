
/*
 * Describes one status code row of a project template: ids, sequence number, usage code, document
 * and workflow fields, audit dates, the modifying operator and a row version, converted through
 * Newtonsoft.Json. Every property is nullable and optional, so FromJson accepts partial objects,
 * while three keys write explicit nulls and the rest are omitted when null.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ProjectTemplateStatusCodeData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// ProjectTemplateId, StatusCodeId and WorkflowUsageCode below have no
        /// NullValueHandling.Ignore, so when null they are written as explicit nulls; every other
        /// null key is omitted.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("projectTemplateId", Required = Newtonsoft.Json.Required.Default)]
        public int? ProjectTemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("statusCodeId", Required = Newtonsoft.Json.Required.Default)]
        public int? StatusCodeId { get; set; }
        
        /// <summary>
        /// SequenceNumber and UsageCode are required on the add and edit bodies but optional here,
        /// so code reading this type should expect them to be null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UsageCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("documentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("workflowType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowType { get; set; }
        
        /// <summary>
        /// For example, with WorkflowType and WorkflowUsageCode both null, ToJson emits
        /// "workflowUsageCode":null but no workflowType key.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("workflowUsageCode", Required = Newtonsoft.Json.Required.Default)]
        public string WorkflowUsageCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        /// <summary>
        /// Nullable here but a plain long on EditProjectTemplateStatusCodeData, so a missing
        /// rowVersion leaves nothing to copy into an edit body.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// An input of {} yields an instance with all properties null, while a string value where a
        /// number is expected makes it throw.
        /// </summary>
        public static ProjectTemplateStatusCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectTemplateStatusCodeData>(data);
        }
    
    }
}
