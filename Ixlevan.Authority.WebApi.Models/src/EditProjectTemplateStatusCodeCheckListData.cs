
/*
 * Holds the body for editing a checklist entry, adding a required row version to the checklist
 * type, usage code and optional sequence number of the add body.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditProjectTemplateStatusCodeCheckListData 
    {
        /// <summary>
        /// A missing rowVersion fails FromJson, but a zero value passes, since Required.Always only
        /// checks presence and null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("checklistType", Required = Newtonsoft.Json.Required.Always)]
        public int ChecklistType { get; set; }

        /// <summary>
        /// ToJson throws if UsageCode is null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Always)]
        public string UsageCode { get; set; }
        
        /// <summary>
        /// Omitted from the output when null, so the receiver sees no sequenceNumber key at all.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditProjectTemplateStatusCodeCheckListData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditProjectTemplateStatusCodeCheckListData>(data);
        }
    
    }
}
