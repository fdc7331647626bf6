
/*
 * Holds the body for editing a status code entry: a required row version, status code id, sequence
 * number and usage code, and an optional document type, workflow type and workflow usage code,
 * converted through Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditProjectTemplateStatusCodeData 
    {
        /// <summary>
        /// Required.Always on a long only rejects a missing or null key; an unset RowVersion of 0
        /// is written and accepted.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("statusCodeId", Required = Newtonsoft.Json.Required.Always)]
        public int StatusCodeId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = Newtonsoft.Json.Required.Always)]
        public int SequenceNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Always)]
        public string UsageCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("documentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("workflowType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowType { get; set; }
        
        /// <summary>
        /// Without NullValueHandling.Ignore, a null here is written as "workflowUsageCode": null,
        /// while null documentType and workflowType keys are dropped; both forms read back as null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("workflowUsageCode", Required = Newtonsoft.Json.Required.Default)]
        public string WorkflowUsageCode { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Throws JsonSerializationException if any of the four required keys is missing.
        /// </summary>
        public static EditProjectTemplateStatusCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditProjectTemplateStatusCodeData>(data);
        }
    
    }
}
