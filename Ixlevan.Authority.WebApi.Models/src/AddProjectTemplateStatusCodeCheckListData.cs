
/*
 * Holds the body for adding a checklist entry, made of a checklist type, a usage code and an
 * optional sequence number, converted to and from JSON by Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddProjectTemplateStatusCodeCheckListData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("checklistType", Required = Newtonsoft.Json.Required.Always)]
        public int ChecklistType { get; set; }

        /// <summary>
        /// FromJson throws if usageCode is missing or null, and ToJson throws when UsageCode is
        /// null, since Required.Always is checked in both directions.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Always)]
        public string UsageCode { get; set; }
        
        /// <summary>
        /// Left out of the JSON when null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddProjectTemplateStatusCodeCheckListData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddProjectTemplateStatusCodeCheckListData>(data);
        }
    
    }
}
