namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Checklists in the apworks mobile task response model.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InspectionTaskChecklist
    {
        /// <summary>Numeric task checklist ID.</summary>
        [Newtonsoft.Json.JsonProperty("alchkdKeyNum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlchkdKeyNum { get; set; }

        /// <summary>Identifies the type (and aspect) of a checklist e.g. REPAIRBYP or IIC etc.</summary>
        [Newtonsoft.Json.JsonProperty("checklistType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChecklistType { get; set; }

        /// <summary>Work order sequence number relevant to inspection checklists only.</summary>
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SequenceNumber { get; set; }

        /// <summary>The row/conditional data for the checklist items.</summary>
        [Newtonsoft.Json.JsonProperty("checklistItems", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InspectionTaskChecklistItem> ChecklistItems { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static InspectionTaskChecklist FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InspectionTaskChecklist>(data);
        }
    }
}
