
/*
 * Describes one checklist row under a project template status code, with its ids, checklist type,
 * usage code, sequence number, audit dates, modifying operator and row version, converted through
 * Newtonsoft.Json. Nothing is required, so FromJson takes any subset of keys, and most null
 * properties vanish from ToJson output.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ProjectTemplateStatusCodeCheckListData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// ProjectTemplateId and ProjectTemplateStatusCodeId keep nulls in the output as explicit
        /// null values, while the other null keys are dropped.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("projectTemplateId", Required = Newtonsoft.Json.Required.Default)]
        public int? ProjectTemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("projectTemplateStatusCodeId", Required = Newtonsoft.Json.Required.Default)]
        public int? ProjectTemplateStatusCodeId { get; set; }
        
        /// <summary>
        /// ChecklistType, UsageCode and SequenceNumber are all optional here, though the add and
        /// edit bodies require the first two.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("checklistType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ChecklistType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UsageCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        /// <summary>
        /// Nullable here but a plain long on EditProjectTemplateStatusCodeCheckListData, so a row
        /// read without rowVersion has no value to copy into an edit body, and reading .Value on it
        /// throws.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Accepts {} and returns an instance with every property null, since no key is required.
        /// </summary>
        public static ProjectTemplateStatusCodeCheckListData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectTemplateStatusCodeCheckListData>(data);
        }
    
    }
}
