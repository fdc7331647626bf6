
/*
 * Holds the body for adding a status code at a sequence position with a usage code, plus an
 * optional document type, workflow type and workflow usage code, converted through Newtonsoft.Json
 * by ToJson and FromJson.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddProjectTemplateStatusCodeData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("statusCodeId", Required = Newtonsoft.Json.Required.Always)]
        public int StatusCodeId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = Newtonsoft.Json.Required.Always)]
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Required.Always means a null UsageCode makes ToJson throw, and a missing or null key
        /// makes FromJson throw.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Always)]
        public string UsageCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("documentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("workflowType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowType { get; set; }
        
        /// <summary>
        /// Unlike the two optional keys above, this one has no NullValueHandling.Ignore, so a null
        /// value is written as an explicit "workflowUsageCode": null rather than omitted.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("workflowUsageCode", Required = Newtonsoft.Json.Required.Default)]
        public string WorkflowUsageCode { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddProjectTemplateStatusCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddProjectTemplateStatusCodeData>(data);
        }
    
    }
}
